/*
 * Detects a Wargaming game by reading a path from a per-game cache file under
 * ProgramData\Wargaming.net\GameCenter\apps and checking that a given executable exists below it.
 * The constructor marks the vendor available only if that apps folder exists. Detect parses
 * "AppName;ExePath" and takes the first file in the apps\<AppName> folder. It treats that file's
 * trimmed text as the game data folder and returns a result holding the full executable path, or
 * null when any step fails.
 */
using System.Runtime.Versioning;
using TELVIRIX.Exceptions;

namespace TELVIRIX.Detection.Detectors;

internal record struct WargamingDetectorArgs
{
    public string? AppName;
    public string? ExePath;
}

internal class WargamingDetector : BaseDetector
{
    private readonly string _wargamingPath;
    public override bool DetectorVendorAvailable { get; }

    public WargamingDetector()
    {
        _wargamingPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "Wargaming.net", "GameCenter", "apps");

        if (string.IsNullOrWhiteSpace(_wargamingPath) || !Directory.Exists(_wargamingPath))
        {
            Logger.Warning("Wargaming is not installed");
            DetectorVendorAvailable = false;
            return;
        }

        Logger.Verbose($"Wargaming install location found in {_wargamingPath}");

        DetectorVendorAvailable = true;
    }

    /// <summary>
    /// These attributes let the platform compatibility analyzer warn about calls reachable from
    /// macOS or Linux code.
    /// </summary>
    [UnsupportedOSPlatform("macOS")]
    [UnsupportedOSPlatform("Linux")]
    public override DetectionResult? Detect(string? args)
    {
        Logger.Info($"Wargaming detection started with {args}");

        // Validate arguments
        var detectorArgs = ParseArgs(args);
        if (string.IsNullOrWhiteSpace(detectorArgs.AppName) || string.IsNullOrWhiteSpace(detectorArgs.ExePath))
        {
            Logger.Warning("Invalid arguments");
            return null;
        }

        var result = new DetectionResult();

        // ParseArgs runs before this try, so its InvalidDetectionArgsException reaches the caller;
        // exceptions raised inside, such as an unreadable cache file, are logged and turned into
        // null.
        try
        {
            var appCachePath = Path.Combine(_wargamingPath, detectorArgs.AppName);

            Logger.Verbose($"Validating Wargaming cache file directory ({appCachePath})");
            if (!Directory.Exists(appCachePath))
            {
                Logger.Warning($"Wargaming cache directory for {detectorArgs.AppName} doesn't exist");
                return null;
            }

            if (Directory.GetFiles(appCachePath).Length < 1)
            {
                Logger.Warning($"Couldn't find Wargaming cache files for {detectorArgs.AppName}");
                return null;
            }

            // Seems like only one cache file, no more cache files with different install locations found yet
            var cacheFile = Directory.GetFiles(appCachePath)[0];

            // Only the first file Directory.GetFiles returned is used, and it is checked again
            // because it may have been deleted after the listing.
            if (!File.Exists(cacheFile))
            {
                Logger.Warning($"Cache file for {detectorArgs.AppName} doesn't exist ({cacheFile})");
                return null;
            }

            Logger.Verbose($"Reading cache file ({cacheFile})");

            // Read cache file
            var gameDataPath = File.ReadAllText(cacheFile).Trim();
            // Whitespace-only content trims to empty and counts as an empty cache file.
            if (string.IsNullOrWhiteSpace(gameDataPath))
            {
                Logger.Warning("Wargaming cache file is empty");
                return null;
            }

            // Validate executable
            var exeCachePath = Path.Combine(gameDataPath, detectorArgs.ExePath);

            Logger.Info($"Checking executable ({exeCachePath})");

            if (File.Exists(exeCachePath))
            {
                // The stored path is normalised with Path.GetFullPath, while the log shows the
                // combined form.
                result.ExecutableLocations.Add(Path.GetFullPath(exeCachePath));
                Logger.Info($"Executable found and added ({exeCachePath})");

                // The root is the parent of the cached folder: D:\Games\Game gives D:\Games, but
                // D:\Games\Game\ with a trailing separator gives D:\Games\Game.
                result.InstallRootPath = Path.GetDirectoryName(gameDataPath);
            }
            else
            {
                Logger.Warning($"Executable not found ({exeCachePath})");
            }
        }
        catch (Exception ex)
        {
            Logger.Error("Unknown error in WargamingDetector.Detect");
            Logger.Error(ex.Message);
            return null;
        }

        if (result.ExecutableLocations.Count == 0)
        {
            return null;
        }

        result.IconBitmap = GetIcon(result.ExecutableLocations);

        return result;
    }

    private static WargamingDetectorArgs ParseArgs(string? args)
    {
        Logger.Verbose("Parsing arguments");

        var detectorArgs = new WargamingDetectorArgs();
        if (!string.IsNullOrWhiteSpace(args))
        {
            if (args.Contains(';'))
            {
                // Text before the first ';' is the app folder name and text after it is the
                // executable path; segments after a second ';' are ignored, and input without ';'
                // makes the AppName check throw.
                detectorArgs.AppName = args.Split(';')[0];

                if (!Common.HasInvalidPathCharacters(args.Split(';')[1]))
                {
                    detectorArgs.ExePath = args.Split(';')[1];
                }
            }
        }

        if (string.IsNullOrWhiteSpace(detectorArgs.AppName))
        {
            throw new InvalidDetectionArgsException("Invalid AppName Value");
        }

        if (string.IsNullOrWhiteSpace(detectorArgs.ExePath))
        {
            throw new InvalidDetectionArgsException("Invalid ExePath Value");
        }

        Logger.Verbose("Arguments parsed");
        return detectorArgs;
    }
}
