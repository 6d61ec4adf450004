using System.Runtime.Versioning;
using System.Text.RegularExpressions;
using TELVIRIX.Exceptions;
using Microsoft.Win32;

namespace TELVIRIX.Detection.Detectors;

internal record struct SteamDetectorArgs
{
    public int? AppId;
    public string ExePath;
}

/// <summary>
/// Finds a Steam game by AppId and executable path relative to the game folder, searching every
/// known Steam library.
/// </summary>
internal class SteamDetector : BaseDetector
{
    private readonly string _steamPath;
    internal const string SteamPathVariable = "TELVIRIX_STEAM_PATH";
    private const string SteamExe = "Steam.exe";
    private const string SteamAppsDir = "steamapps";
    private const string LibraryFoldersFileName = "libraryfolders.vdf";
    /// <summary>
    /// Stays empty when Steam is not found. Otherwise the Steam folder comes first, followed by
    /// each path read from libraryfolders.vdf.
    /// </summary>
    private readonly List<string> _steamLibraries = [];

    public override bool DetectorVendorAvailable { get; }

    public SteamDetector()
    {
        _steamPath = GetSteamPath();
        if (string.IsNullOrWhiteSpace(_steamPath))
        {
            Logger.Warning($"Unable to detect Steam install location {_steamPath}");
            DetectorVendorAvailable = false;
            return;
        }

        Logger.Verbose($"Steam install location found in {_steamPath}");

        // The Steam folder is added even if libraryfolders.vdf also lists it. Repeats are removed
        // in Detect with GetFullPath and Distinct.
        _steamLibraries = [_steamPath];
        _steamLibraries.AddRange(ReadLibraryFoldersFile(Path.Combine(_steamPath, SteamAppsDir)));

        DetectorVendorAvailable = true;
    }

    public override DetectionResult? Detect(string? args)
    {
        Logger.Info($"Steam detector detection started with {args}");

        // Validate arguments
        var detectorArgs = ParseArgs(args);
        if (detectorArgs.AppId is null || string.IsNullOrWhiteSpace(detectorArgs.ExePath))
        {
            Logger.Warning("Invalid arguments");
            return null;
        }

        // Validate steam location
        if (_steamLibraries.Count == 0)
        {
            Logger.Warning("No steam libraries locations found");
            return null;
        }

        var result = new DetectionResult();

        // Read all steam libraries
        foreach (var libraryPath in _steamLibraries.Select(Path.GetFullPath).Distinct())
        {
            Logger.Verbose($"Checking {libraryPath}");
            if (!Directory.Exists(Path.Combine(libraryPath, SteamAppsDir)))
            {
                continue;
            }

            // Check the game app manifest file
            var appManifestFile = Path.Combine(libraryPath, SteamAppsDir, $"appmanifest_{detectorArgs.AppId}.acf");
            Logger.Verbose($"Checking app manifest file {appManifestFile}");
            if (!File.Exists(appManifestFile))
            {
                Logger.Warning($"Unable to find app manifest file ({appManifestFile})");
                continue;
            }

            // Extract install directory from ACF file
            var installDir = ReadAppManifestFile(appManifestFile);
            if (installDir is not null)
            {
                // Validate path
                var gamePath = Path.Combine(libraryPath, SteamAppsDir, "common", installDir);
                Logger.Verbose($"Checking game install path {gamePath}");
                if (!Directory.Exists(gamePath))
                {
                    Logger.Warning($"Unable to find install directory ({gamePath})");
                    continue;
                }

                // Check executable
                var gameExePath = Path.Combine(gamePath, detectorArgs.ExePath);
                Logger.Info($"Checking executable ({gameExePath})");
                if (File.Exists(gameExePath) && !result.ExecutableLocations.Contains(gameExePath))
                {
                    result.ExecutableLocations.Add(gameExePath);
                    Logger.Info($"Executable found and added ({gameExePath})");

                    // When several libraries hold the game, every executable is kept but the last
                    // library checked sets InstallRootPath.
                    result.InstallRootPath = gamePath;
                }
                else
                {
                    Logger.Warning($"Executable not found ({gameExePath})");
                }
            }
        }

        // When nothing is found this returns an empty result, not null. Icon and cover are looked
        // up only for a found game.
        if (result.ExecutableLocations.Count == 0)
        {
            return result;
        }

        result.IconBitmap = GetIcon(result.ExecutableLocations);
        // AppId is not null here, because the guard at the top returns otherwise.
        result.CoverImageLocation = GetSteamCoverPath(_steamPath, detectorArgs.AppId.Value);
        return result;
    }

    /// <summary>
    /// Expects "&lt;appId&gt;;&lt;relative exe path&gt;". For example, "440;bin\game.exe" gives
    /// AppId 440 and ExePath "bin\game.exe". Text after a second ';' is ignored. A missing ';', a
    /// non-numeric AppId or an exe path with invalid characters leaves the value unset, and the
    /// checks below then throw.
    /// </summary>
    private static SteamDetectorArgs ParseArgs(string? args)
    {
        Logger.Verbose("Parsing arguments");

        var detectorArgs = new SteamDetectorArgs();
        if (!string.IsNullOrWhiteSpace(args))
        {
            if (args.Contains(';'))
            {
                if (int.TryParse(args.Split(';')[0], out var appId))
                {
                    detectorArgs.AppId = appId;
                }

                if (!Common.HasInvalidPathCharacters(args.Split(';')[1]))
                {
                    detectorArgs.ExePath = args.Split(';')[1];
                }
            }
        }

        // AppId 0 is rejected just like a missing AppId.
        if (detectorArgs.AppId is null or 0)
        {
            throw new InvalidDetectionArgsException("Invalid Steam AppId Value");
        }

        if (string.IsNullOrWhiteSpace(detectorArgs.ExePath))
        {
            throw new InvalidDetectionArgsException("Invalid ExePath Value");
        }

        Logger.Verbose("Arguments parsed");
        return detectorArgs;
    }

    /// <summary>
    /// Retrieves the cover image path for a game from the Steam installation folder
    /// </summary>
    /// <param name="steamPath">Steam client installation path</param>
    /// <param name="appId">AppId of the game</param>
    /// <returns>Path of the app cover image</returns>
    internal static string? GetSteamCoverPath(string steamPath, int appId)
    {
        var steamCachePath = Path.Combine(steamPath, "appcache", "librarycache");
        if (!Directory.Exists(steamCachePath))
        {
            return null;
        }

        // Steam changed cache architecture after some version to group all required files for a game

        var appCachePath = Path.Combine(steamCachePath, appId.ToString());
        // The per-app subfolder is searched recursively and the first match is returned.
        // Enumeration order is not specified, so if several files match, which one is returned is
        // not fixed.
        if (Directory.Exists(appCachePath))
        {
            var coverLocationsList = Directory.EnumerateFiles(appCachePath, "library_600x900.*", SearchOption.AllDirectories).ToList();
            if (coverLocationsList.Any())
            {
                return coverLocationsList[0];
            }
        }

        // The flat cache layout names files like 440_library_600x900.jpg. Null means no cover was
        // found in either layout.
        var coverLocations = Directory.GetFiles(steamCachePath, $"{appId}_library_600x900.*");

        return coverLocations.FirstOrDefault();
    }

    /// <summary>
    /// Retrieves Steam path from the registry or the default installation folder
    /// </summary>
    /// <returns>Steam path</returns>
    internal static string? GetSteamPath()
    {
        // A folder named by TELVIRIX_STEAM_PATH is used as it is. Otherwise the registry is tried
        // first, and the default folder only if that yields nothing. Both sources are accepted
        // only if Steam.exe exists in the folder.
        var steamPath = Environment.GetEnvironmentVariable(SteamPathVariable);
        if (!string.IsNullOrWhiteSpace(steamPath) && Directory.Exists(steamPath))
        {
            return steamPath;
        }

        steamPath = GetSteamPathFromRegistry();
        if (string.IsNullOrWhiteSpace(steamPath))
        {
            steamPath = GetSteamPathFromDefaultInstallPath();
        }

        return steamPath;
    }

    /// <summary>
    /// Retrieves Steam path from the Windows registry
    /// </summary>
    /// <returns>Steam path in the registry or null</returns>
    private static string? GetSteamPathFromRegistry()
    {
        const string pathKey = "InstallPath";
        var steamPath = GetSteamValueFromRegistry(pathKey);

        Logger.Verbose($"Looking for steam path in registry ({steamPath})");
        if (!string.IsNullOrWhiteSpace(steamPath) && Directory.Exists(steamPath)
            && File.Exists(Path.Combine(steamPath, SteamExe)))
        {
            Logger.Verbose($"Steam path found in registry ({steamPath})");
            return steamPath;
        }

        Logger.Verbose("Steam path not found in registry");
        return null;
    }

    /// <summary>
    /// Retrieves a value from the Steam registry key
    /// </summary>
    /// <param name="key">Parameter to look for</param>
    /// <returns>Parameter value or NULL</returns>
    [SupportedOSPlatform("windows")]
    private static string? GetSteamValueFromRegistry(string key)
    {
        try
        {
            var value = GetSteamMainKey()?.GetValue(key);
            return value?.ToString();
        }
        catch (Exception ex)
        {
            // Any registry failure is logged and treated as "not found" instead of being passed on
            // to the constructor.
            Logger.Error("Unknown error in GetSteamParameterFromRegistry");
            Logger.Error(ex.Message);
            return null;
        }
    }

    /// <summary>
    /// Retrieves the Steam registry key
    /// </summary>
    /// <returns>RegistryKey or NULL</returns>
    [SupportedOSPlatform("windows")]
    private static RegistryKey? GetSteamMainKey()
    {
        // 32-bit systems
        var baseKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Valve\Steam");
        // The first key that opens wins, so the non-WOW6432Node key takes precedence.
        if (baseKey != null)
        {
            return baseKey;
        }

        // 64-bit systems
        baseKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Valve\Steam");
        return baseKey;
    }

    /// <summary>
    /// Reads Steam library folders data file
    /// </summary>
    /// <param name="steamappsPath">path of the steamapps directory (no validation will be executed)</param>
    /// <returns>List of steam library paths</returns>
    private static IEnumerable<string> ReadLibraryFoldersFile(string steamappsPath)
    {
        // Captures the value of each "path" entry. Because '.' does not match a newline, the
        // greedy group ends at the last quote on that line.
        var pathsRegex = new Regex("\"path\"\\s*\"(.+)\"");
        var pathList = new List<string>();

        // Get file
        var filePath = Path.Combine(steamappsPath, LibraryFoldersFileName);
        if (filePath is null || !File.Exists(filePath))
        {
            Logger.Warning($"Library folders file not found at {filePath}");
            return pathList;
        }

        // Read file data
        var contents = File.ReadAllText(filePath);

        // Look for libraries in data with regex
        foreach (Match match in pathsRegex.Matches(contents))
        {
            // The values are returned as written. Detect later skips any library without a
            // steamapps folder.
            pathList.Add(match.Groups[1].Value);
        }

        return pathList;
    }

    /// <summary>
    /// Retrieves the Steam installation path from the default location
    /// </summary>
    /// <returns>Steam path in the default location or null</returns>
    private static string? GetSteamPathFromDefaultInstallPath()
    {
        // Fallback only: the usual Steam location under Program Files (x86).
        var installDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "Steam");

        Logger.Verbose($"Looking for steam directory in default location ({installDir})");
        if (Directory.Exists(installDir) && File.Exists(Path.Combine(installDir, SteamExe)))
        {
            return installDir;
        }

        Logger.Warning("Unable to find Steam install directory in default location");
        return null;
    }

    /// <summary>
    /// Reads 'installdir' parameter from an app manifest acf file
    /// </summary>
    /// <param name="appManifestFilePath">Path of the app manifest file</param>
    /// <returns>Directory name or NULL</returns>
    private static string? ReadAppManifestFile(string appManifestFilePath)
    {
        // Read ACF file to find the game installation folder
        var installDirRegex = new Regex(@"""installdir""\s+""(.*?)""");
        // File read errors are not caught here and propagate out of Detect.
        var manifestFileContents = File.ReadAllText(appManifestFilePath);

        // If the regex does not match, we return null
        var installDirMatch = installDirRegex.Match(manifestFileContents);
        // The lazy group stops at the first closing quote, and only the first "installdir" in the
        // file is used. Null makes Detect skip this library without logging.
        return !installDirMatch.Success ? null : installDirMatch.Groups[1].Value;
    }
}
