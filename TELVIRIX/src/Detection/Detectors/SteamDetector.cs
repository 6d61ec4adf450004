/*
 * Locates a Steam game from its app id by reading the Steam app manifest for the game's install
 * folder and checking that the named executable exists there. DetectorVendorAvailable reports
 * whether a Steam path can be found. Detect relies on that path for the manifest, the game folder
 * and the cover image. The result carries a fixed application icon instead of one taken from the
 * executable, plus the cover path when the executable is found.
 */
using TELVIRIX.Exceptions;
using System.Drawing;

namespace TELVIRIX.Detection.Detectors
{
    internal partial class SteamDetector : BaseDetector
    {
        public override bool DetectorVendorAvailable
        {
            get
            {
                return GetSteamPath() is not null;
            }
        }
        public override DetectionResult? Detect(string args)
        {
            Logger.Info("SteamDetector called with " + args);
            SteamDetectorArgs parsedArgs = ParseArg(args);
            if (!parsedArgs.AppId.HasValue || string.IsNullOrWhiteSpace(parsedArgs.ExePath))
            {
                Logger.Warning("Invalid (empty) arguments");
                return null;
            }
            // The ! assumes a Steam path exists, the same condition DetectorVendorAvailable
            // reports.
            string steamPath = GetSteamPath()!;
            string appManifestPath = Path.Combine(steamPath, "steamapps", $"appmanifest_{parsedArgs.AppId}.acf");
            string? installDirName = null;
            if (!File.Exists(appManifestPath))
            {
                Logger.Warning($"App isn't installed ({parsedArgs.AppId})");
                return null;
            }
            // A manifest line like "installdir" followed by tabs and "Hades" loses the key name,
            // the tabs and the surrounding quotes, leaving Hades. Only the first such line is
            // used.
            foreach (string line in File.ReadAllLines(appManifestPath))
            {
                if (!line.Contains("\"installdir\"")) continue;
                installDirName = line.Replace("\"installdir\"", "").Replace("\t", "").Trim().Trim('\"');
                Logger.Info($"Install directory found ({installDirName})");
                break;
            }
            if (installDirName is null)
            {
                Logger.Warning("Unable to find install directory in manifest");
                return null;
            }
            // The icon comes from TELVIRIX.ico relative to the working directory, not from the game
            // executable.
            DetectionResult detectionResult = new()
            {
                IconBitmap = Icon.ExtractAssociatedIcon(@"./TELVIRIX.ico")?.ToBitmap()
            };
            // Example for app 1145360 with install folder Hades:
            // <steam>\steamapps\common\Hades\Hades.exe.
            string execPath = Path.Combine(steamPath, "steamapps", "common", installDirName, parsedArgs.ExePath);
            Logger.Info($"Checking executable ({execPath})");
            if (File.Exists(execPath) && !detectionResult.ExecutableLocations.Contains(execPath))
            {
                detectionResult.ExecutableLocations.Add(execPath);
                Logger.Info($"Executable found and added ({execPath})");
                detectionResult.CoverImageLocation = GetSteamCoverPath(steamPath, parsedArgs.AppId.Value);
            }
            else
            {
                Logger.Warning($"Executable not found ({execPath})");
            }
            return detectionResult.ExecutableLocations.Count == 0 ? null : detectionResult;
        }
        private static SteamDetectorArgs ParseArg(string args)
        {
            Logger.Verbose("Parsing arguments");
            SteamDetectorArgs parsedArgs = new();
            // "AppId;ExePath"
            if (!string.IsNullOrWhiteSpace(args) && args.Contains(';'))
            {
                // int.Parse throws FormatException or OverflowException for a non-numeric or
                // oversized id such as "Hades;Hades.exe", not InvalidDetectionArgsException.
                parsedArgs.AppId = int.Parse(args.Split(';')[0]);
                if (!Common.HasInvalidPathCharacters(args.Split(';')[1]))
                {
                    parsedArgs.ExePath = args.Split(';')[1];
                }
            }
            // An argument without a semicolon leaves AppId unset and throws here.
            if (!parsedArgs.AppId.HasValue)
            {
                throw new InvalidDetectionArgsException("Invalid AppName Value");
            }
            if (string.IsNullOrWhiteSpace(parsedArgs.ExePath))
            {
                throw new InvalidDetectionArgsException("Invalid ExePath Value");
            }
            Logger.Verbose("Arguments parsed");
            return parsedArgs;
        }
    }
}
// Detection Types
// "Steam", "AppId;ExePath"
// eg. Hades => "1145360;Hades.exe"
