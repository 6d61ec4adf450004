/*
 * Finds an installed program from the name of its subkey under the Windows Uninstall registry key
 * and a relative executable path. Detect parses "Key;ExePath" with ParseArg, reads the
 * InstallLocation value through GetInstallLocation, joins it with the executable path and accepts
 * the result only if that file exists. A found result also gets an icon from the base class. For
 * keys containing "Steam App" followed by digits, it also gets a cover image path resolved through
 * SteamDetector. A miss at any step yields null, while malformed arguments make ParseArg throw.
 */
using TELVIRIX.Exceptions;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace TELVIRIX.Detection.Detectors
{
    internal class ProgramsAndFeaturesDetector : BaseDetector
    {
        /// <summary>
        /// Always true, as the registry lookup here has no prerequisite to check.
        /// </summary>
        public override bool DetectorVendorAvailable
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// The native view is searched first; the WOW6432Node copy holds entries written by 32-bit
        /// installers on 64-bit Windows.
        /// </summary>
        private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        private const string UninstallKey64 = @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
        public override DetectionResult? Detect(string args)
        {
            Logger.Info("ProgramsAndFeatures detection started with " + args);
            ProgramsAndFeaturesDetectorArgs parsedArgs = ParseArg(args);
            if (string.IsNullOrWhiteSpace(parsedArgs.Key) || string.IsNullOrWhiteSpace(parsedArgs.ExePath))
            {
                Logger.Warning("Invalid arguments");
                return null;
            }
            List<string> possInstallLocations = [];
            // At most one location comes from the registry, so the loop below runs zero or one
            // time. An empty or missing InstallLocation leaves the list empty, and Detect then
            // returns null at the count check.
            string? installPath = GetInstallLocation(parsedArgs.Key);
            if (!string.IsNullOrWhiteSpace(installPath))
            {
                possInstallLocations.Add(installPath);
                Logger.Info($"Install location {installPath} found and added");
            }
            DetectionResult detectionResult = new();
            foreach (string currPath in possInstallLocations)
            {
                // Path.Combine returns ExePath unchanged if it is rooted, so an absolute ExePath
                // ignores the install location.
                string execPath = Path.Combine(currPath, parsedArgs.ExePath);
                Logger.Info($"Checking executable ({execPath})");
                if (File.Exists(execPath) && !detectionResult.ExecutableLocations.Contains(execPath))
                {
                    detectionResult.ExecutableLocations.Add(execPath);
                    Logger.Info($"Executable found and added ({execPath})");
                    detectionResult.InstallRootPath = currPath;
                }
                else
                {
                    Logger.Warning($"Executable not found ({execPath})");
                }
            }
            if (detectionResult.ExecutableLocations.Count == 0) return null;
            detectionResult.IconBitmap = GetIcon(detectionResult.ExecutableLocations);
            // Set only after an executable was found; a null cover does not fail detection.
            detectionResult.CoverImageLocation = GetCoverPath(parsedArgs.Key);
            return detectionResult;
        }
        private static string? GetCoverPath(string key)
        {
            // Example: "Steam App 1145360" captures 1145360. A digit run too long for int fails
            // TryParse and gives null, as does a Steam path that cannot be found.
            if (!key.Contains("Steam App")) return null;
            Regex regex = new("Steam App (\\d+)");
            Match match = regex.Match(key);
            if (!match.Success || !int.TryParse(match.Groups[1].Value, out int appId)) return null;
            string? steamPath = SteamDetector.GetSteamPath();
            if (!string.IsNullOrWhiteSpace(steamPath))
            {
                return SteamDetector.GetSteamCoverPath(steamPath, appId);
            }
            return null;
        }
        private static string? GetInstallLocation(string keyToFind)
        {
            Logger.Verbose("Getting install location for " + keyToFind);
            try
            {
                RegistryKey? key = Registry.LocalMachine.OpenSubKey(UninstallKey);
                Logger.Verbose($"Looking in: {key}");
                // If the subkey exists here but lacks InstallLocation, the method returns null
                // without consulting the WOW6432Node view.
                RegistryKey? subKey = key?.OpenSubKey(keyToFind);
                if (subKey is not null)
                {
                    return subKey.GetValue("InstallLocation")?.ToString();
                }
                key = Registry.LocalMachine.OpenSubKey(UninstallKey64);
                Logger.Verbose($"Key not found, looking in: {key}");
                subKey = key?.OpenSubKey(keyToFind);
                if (subKey is not null)
                {
                    return subKey.GetValue("InstallLocation")?.ToString();
                }
                Logger.Warning($"Unable to find key");
                return null;
            }
            catch (Exception ex)
            {
                // Registry access errors are logged and reported as no location.
                Logger.Error("Unknown error in ProgramsAndFeaturesDetector.GetInstallLocation");
                Logger.Error(ex.Message);
                return null;
            }
        }
        private static ProgramsAndFeaturesDetectorArgs ParseArg(string args)
        {
            Logger.Verbose("Parsing arguments");
            ProgramsAndFeaturesDetectorArgs parsedArgs = new();
            // "Key;ExePath"
            if (!string.IsNullOrWhiteSpace(args) && args.Contains(';'))
            {
                // Only the first two segments are used, so "Apple iTunes;iTunesHelper.exe" gives
                // Key "Apple iTunes" and ExePath "iTunesHelper.exe". An ExePath with invalid path
                // characters stays null and is rejected below.
                parsedArgs.Key = args.Split(';')[0];
                if (!Common.HasInvalidPathCharacters(args.Split(';')[1]))
                {
                    parsedArgs.ExePath = args.Split(';')[1];
                }
            }
            // Missing fields throw InvalidDetectionArgsException to the caller instead of
            // returning null.
            if (string.IsNullOrWhiteSpace(parsedArgs.Key))
            {
                throw new InvalidDetectionArgsException("Invalid Key Value");
            }
            if (string.IsNullOrWhiteSpace(parsedArgs.ExePath))
            {
                throw new InvalidDetectionArgsException("Invalid ExePath Value");
            }
            Logger.Verbose("Arguments parsed");
            return parsedArgs;
        }
    }

    /// <summary>
    /// Holds the parsed argument parts; both fields stay null until ParseArg assigns them.
    /// </summary>
    internal struct ProgramsAndFeaturesDetectorArgs
    {
        public string Key;
        public string ExePath;
    }
}
// Detection Types
// "ProgramsAndFeatures", "Key;ExePath"
// eg. "Apple iTunes;iTunesHelper.exe"
