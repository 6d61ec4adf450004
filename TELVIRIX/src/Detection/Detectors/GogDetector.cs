/*
 * Finds a GOG game by its product id, using the whole argument string as the id. The game's key
 * under the 32-bit GOG.com Games registry branch supplies the full executable path in its exe
 * value. A result is returned only if that file exists, with the file's folder as the install
 * root.
 */
using TELVIRIX.Common;
using TELVIRIX.Exceptions;
using Microsoft.Win32;

namespace TELVIRIX.Detection.Detectors
{
    internal record struct GogDetectorArgs
    {
        public string? ProductId;
    }

    internal class GogDetector : BaseDetector
    {
        public GogDetector()
        {
        }

        public override bool DetectorVendorAvailable => true;

        public override DetectionResult? Detect(string? args)
        {
            Logger.Info("GogDetector detection started with " + args);

            GogDetectorArgs parsedArgs = ParseArgs(args);

            if (string.IsNullOrWhiteSpace(parsedArgs.ProductId))
            {
                Logger.Warning("Invalid arguments");
                return null;
            }

            Logger.Verbose($"Checking entry {parsedArgs.ProductId}");
            // The path names WOW6432Node directly, so it reads the location used by 32-bit
            // installers on 64-bit Windows. A missing game key means the game is not installed,
            // and null is returned.
            RegistryKey? key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default)
                .OpenSubKey($@"SOFTWARE\WOW6432Node\GOG.com\Games\{parsedArgs.ProductId}");

            if (key == null)
            {
                return null;
            }

            Logger.Verbose($"Game with ProductID {parsedArgs.ProductId} found, getting exe path");

            // A missing exe value leaves exePath null, which is handled the same way as a missing
            // file.
            string? exePath = key.GetValue("exe")?.ToString();

            DetectionResult detectionResult = new();

            Logger.Info($"Checking executable ({exePath})");
            if (exePath != null && File.Exists(exePath))
            {
                detectionResult.ExecutableLocations.Add(exePath);
                Logger.Info($"Executable found and added ({exePath})");

                detectionResult.IconBitmap = GetIcon(detectionResult.ExecutableLocations);

                // The install root is the folder that holds the executable.
                detectionResult.InstallRootPath = Path.GetDirectoryName(detectionResult.ExecutableLocations[0]);

                return detectionResult;
            }

            Logger.Warning($"Executable not found ({exePath})");
            return null;
        }

        private static GogDetectorArgs ParseArgs(string? args)
        {
            Logger.Verbose("Parsing arguments");

            GogDetectorArgs parsedArgs = new()
            {
                ProductId = null,
            };

            // The argument is used verbatim as the registry key name, and a blank one throws
            // below.
            if (!string.IsNullOrWhiteSpace(args))
            {
                parsedArgs.ProductId = args;
            }

            if (string.IsNullOrWhiteSpace(parsedArgs.ProductId))
                throw new InvalidDetectionArgsException("Invalid ProductID Value");


            Logger.Verbose("Arguments parsed");

            return parsedArgs;
        }
    }
}
