/*
 * Detects a game installed through Ubisoft Connect by reading its install folder from the
 * launcher's registry key and checking that a given executable exists there. The constructor marks
 * the vendor available only when the launcher key opens and its InstallDir value names an existing
 * folder containing UbisoftConnect.exe or Uplay.exe, and it keeps that key for Detect. Detect
 * parses "RegistryAppId;ExePath" and reads Installs\<RegistryAppId>\InstallDir under the kept key.
 * It returns a result with that single executable, or null at the first failed check.
 */
using TELVIRIX.Exceptions;
using Microsoft.Win32;

namespace TELVIRIX.Detection.Detectors;

internal record struct UbisoftConnectDetectorArgs
{
    public string? RegistryAppId;
    public string? ExePath;
}

internal class UbisoftConnectDetector : BaseDetector
{
    private readonly RegistryKey? _ubisoftConnectRegistryKey;
    public override bool DetectorVendorAvailable { get; }

    public UbisoftConnectDetector()
    {
        string? ubisoftConnectPath = GetUbisoftConnectPathFromRegistry();
        // The key is opened a second time here because GetUbisoftConnectPathFromRegistry opens its
        // own copy only to read InstallDir; this copy is the one Detect reads from.
        _ubisoftConnectRegistryKey = GetUbisoftConnectMainKey();

        if (string.IsNullOrWhiteSpace(ubisoftConnectPath) || _ubisoftConnectRegistryKey == null)
        {
            Logger.Warning("Ubisoft Connect installation doesn't exist");
            DetectorVendorAvailable = false;
            return;
        }

        Logger.Verbose($"UbisoftConnect install location found in {ubisoftConnectPath}");

        DetectorVendorAvailable = true;
    }

    public override DetectionResult? Detect(string? args)
    {
        Logger.Info($"UbisoftConnect detector detection started with {args}");

        // Validate arguments
        var detectorArgs = ParseArgs(args);
        if (string.IsNullOrWhiteSpace(detectorArgs.ExePath) || string.IsNullOrWhiteSpace(detectorArgs.RegistryAppId))
        {
            Logger.Warning("Invalid arguments");
            return null;
        }

        if (_ubisoftConnectRegistryKey == null)
        {
            Logger.Warning("UbisoftConnect registry key not found");
            return null;
        }

        // Validate path
        var installDir = _ubisoftConnectRegistryKey.OpenSubKey("Installs")?
                .OpenSubKey(detectorArgs.RegistryAppId)?.GetValue("InstallDir") as string;
        Logger.Verbose($"Validating game installation path ({installDir})");
        // installDir is null when either subkey is missing, through the ?. chain, or when
        // InstallDir is not a string value, through the as cast.
        if (string.IsNullOrWhiteSpace(installDir))
        {
            Logger.Warning("Unable to find game install location in registry");
            return null;
        }

        if (!Directory.Exists(installDir))
        {
            Logger.Warning("Game directory doesn't exist");
            return null;
        }

        // Check executable
        string exePath = Path.Combine(installDir, detectorArgs.ExePath);
        Logger.Info($"Checking executable ({exePath})");

        var result = new DetectionResult();
        if (File.Exists(exePath))
        {
            result.ExecutableLocations.Add(exePath);
            Logger.Info($"Executable found and added ({exePath})");

            result.InstallRootPath = installDir;
        }

        if (result.ExecutableLocations.Count == 0)
        {
            return null;
        }

        // Get icon
        result.IconBitmap = GetIcon(result.ExecutableLocations);

        return result;
    }

    /// <summary>
    /// Retrieves Ubisoft Connect path from the registry
    /// </summary>
    /// <returns>Ubisoft Connect path in the registry or null</returns>
    internal static string? GetUbisoftConnectPathFromRegistry()
    {
        const string pathKey = "InstallDir";
        string? steamPath = GetUbisoftConnectValueFromRegistry(pathKey);

        Logger.Verbose($"Looking for UbisoftConnect path in registry ({steamPath})");
        // Accepted only if the folder exists and holds either launcher executable name; otherwise
        // null, even when the registry value is set.
        if (!string.IsNullOrWhiteSpace(steamPath) && Directory.Exists(steamPath) &&
            (File.Exists(Path.Combine(steamPath, "UbisoftConnect.exe")) ||
             File.Exists(Path.Combine(steamPath, "Uplay.exe"))))
        {
            Logger.Verbose($"UbisoftConnect path found in registry ({steamPath})");
            return steamPath;
        }

        Logger.Verbose("UbisoftConnect path not found in registry");
        return null;
    }

    /// <summary>
    /// Retrieves a value from the UbisoftConnect registry key
    /// </summary>
    /// <param name="key">Parameter to look for</param>
    /// <returns>Parameter value or NULL</returns>
    internal static string? GetUbisoftConnectValueFromRegistry(string key)
    {
        // Any exception while opening or reading the key is swallowed and returned as null,
        // without logging.
        try
        {
            var mainKey = GetUbisoftConnectMainKey();
            var value = mainKey?.GetValue(key);

            return value?.ToString();
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Retrieves the main Ubisoft Connect registry key
    /// </summary>
    /// <returns>RegistryKey or NULL</returns>
    internal static RegistryKey? GetUbisoftConnectMainKey()
    {
        // 64-bit systems
        var baseKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Ubisoft\Launcher");
        // The WOW6432Node path is tried first, and the plain path only when that one fails to
        // open.
        if (baseKey != null)
        {
            return baseKey;
        }

        // 32-bit systems
        baseKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Ubisoft\Launcher");

        return baseKey;
    }

    private static UbisoftConnectDetectorArgs ParseArgs(string? args)
    {
        Logger.Verbose("Parsing arguments");

        var detectorArgs = new UbisoftConnectDetectorArgs();
        if (!string.IsNullOrWhiteSpace(args))
        {
            // Only the first two ';'-separated segments are used: "5;bin\game.exe" gives
            // RegistryAppId "5" and ExePath "bin\game.exe", while text without ';' leaves both
            // null and the first check below throws.
            if (args.Contains(';'))
            {
                detectorArgs.RegistryAppId = args.Split(';')[0];

                // An exe segment with invalid path characters is dropped, which makes the ExePath
                // check below throw.
                if (!Common.HasInvalidPathCharacters(args.Split(';')[1]))
                {
                    detectorArgs.ExePath = args.Split(';')[1];
                }
            }
        }

        if (string.IsNullOrWhiteSpace(detectorArgs.RegistryAppId))
        {
            throw new InvalidDetectionArgsException("Invalid RegistryAppId Value");
        }

        if (string.IsNullOrWhiteSpace(detectorArgs.ExePath))
        {
            throw new InvalidDetectionArgsException("Invalid ExePath Value");
        }

        Logger.Verbose("Arguments parsed");
        return detectorArgs;
    }
}
