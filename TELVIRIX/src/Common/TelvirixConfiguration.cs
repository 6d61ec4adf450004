using TELVIRIX.Data.Database;

namespace TELVIRIX.Common;

/// <summary>
/// Settings of a manager: where its database and downloaded assets are kept, which catalogue
/// server it asks, whether it may download, and the token that stops a running detection.
/// </summary>
public class TelvirixConfiguration
{
    /// <summary>
    /// Replaces the storage folder chosen by <see cref="TELVIRIXStorageLocation"/> (and is the
    /// folder of <see cref="TELVIRIXStorageLocation.Custom"/>).
    /// </summary>
    public const string StorageDirVariable = "TELVIRIX_STORAGE_DIR";

    public enum DownloadOption
    {
        Default,
        ForceOffline
    }

    public TelvirixConfiguration(TELVIRIXEnvironment targetEnvironment, TELVIRIXStorageLocation storageLocation)
        : this(targetEnvironment, LoggerLevel.INFO, storageLocation)
    {
    }

    public TelvirixConfiguration(TELVIRIXEnvironment targetEnvironment, LoggerLevel loggerLevel, TELVIRIXStorageLocation storageLocation)
    {
        Logger.Level = loggerLevel;

        StorageDirPath = Environment.GetEnvironmentVariable(StorageDirVariable) is { Length: > 0 } storageDir
            ? storageDir
            : Path.Combine(Environment.GetFolderPath(storageLocation == TELVIRIXStorageLocation.ProgramData
                ? Environment.SpecialFolder.CommonApplicationData
                : Environment.SpecialFolder.LocalApplicationData), "TELVIRIX");
        AssetsDirPath = Path.Combine(StorageDirPath, "Assets");
        CredentialManager = new CredentialManager(Path.Combine(StorageDirPath, "TELVIRIX.db"));

        // The catalogue server of each environment is given by TELVIRIX_PROD_API_URL or
        // TELVIRIX_DEV_API_URL; without one the manager works from the catalogue it has stored.
        string? apiAddress = Environment.GetEnvironmentVariable($"TELVIRIX_{targetEnvironment.ToString().ToUpperInvariant()}_API_URL");
        if (Uri.TryCreate(apiAddress?.TrimEnd('/') + "/", UriKind.Absolute, out Uri? apiBaseAddress))
        {
            ApiBaseAddress = apiBaseAddress;
        }
    }

    public DownloadOption DownloadMode { get; set; } = DownloadOption.Default;

    public CancellationToken CancellationToken { get; set; }

    public string StorageDirPath { get; }

    public string AssetsDirPath { get; }

    internal CredentialManager CredentialManager { get; }

    /// <summary>
    /// Null when no catalogue server is configured.
    /// </summary>
    public Uri? ApiBaseAddress { get; }

    public bool CanContinue() => !CancellationToken.IsCancellationRequested;

    public string GetCoverPath(int titleId) => Path.Combine(AssetsDirPath, $"{titleId}.jpg");
}
