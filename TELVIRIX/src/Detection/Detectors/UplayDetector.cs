/*
 * Locates a game installed through a launcher by reading the game's install directory from the
 * launcher's registry data. The constructor parses a registryAppId;relativeExePath argument. It
 * confirms the launcher is installed through GetUplayPathFromRegistry and obtains the launcher's
 * main registry key, throwing MissingVendorApplicationException if either is missing. Detect reads
 * Installs\<appId>\InstallDir under that key, checks that the directory exists, and records the
 * single combined executable path in ExecutableLocations if the file is present.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using TELVIRIX.Common;
using TELVIRIX.Exceptions;
using Microsoft.Win32;

namespace TELVIRIX.Detection.Detectors
{
    internal class UplayDetector : BaseDetector
    {
        private string _exePath;
        private string _registryAppId;

        /// <summary>
        /// Main launcher key, opened once in the constructor and reused by every Detect call.
        /// </summary>
        private readonly RegistryKey _uplayRegistryKey;

        public UplayDetector(string args)
        {
            Logger.Info($"Uplay detector initialized with args: {args}");
            ParseArgs(args);

            // Both the launcher directory and the main key must be found, or construction fails
            // below.
            var uplayDir = GetUplayPathFromRegistry();
            _uplayRegistryKey = Common.GetUplayMainKey();

            if (string.IsNullOrWhiteSpace(uplayDir) || _uplayRegistryKey == null)
            {
                throw new MissingVendorApplicationException("Uplay is not installed");
            }

            Logger.Verbose($"Uplay install location found in {uplayDir}");

            if (string.IsNullOrWhiteSpace(_exePath) || string.IsNullOrWhiteSpace(_registryAppId))
            {
                throw new DetectionNotInitializedException("Detector not initialized properly");
            }
        }

        public override bool Detect()
        {
            Logger.Info("Detection started");

            if (_uplayRegistryKey == null) return false;

            // Each step is null-conditional, so a missing Installs key, app subkey or value gives
            // null; 'as string' also gives null when InstallDir is not a string.
            var registeredPath = _uplayRegistryKey.OpenSubKey("Installs")?.OpenSubKey(_registryAppId)
                ?.GetValue("InstallDir") as string;

            Logger.Verbose($"Validating game installation path ({registeredPath})");

            if (string.IsNullOrWhiteSpace(registeredPath))
            {
                Logger.Warning("Unable to find game install location in registry");
                return false;
            }

            if (!Directory.Exists(registeredPath))
            {
                Logger.Warning("Game directory doesn't exist");
                return false;
            }

            // Only one candidate is possible here, so the result list has at most one entry.
            var exePath = Path.Combine(registeredPath, _exePath);
            Logger.Info($"Checking executable ({exePath})");

            ExecutableLocations = new List<string>();

            if (File.Exists(exePath))
            {
                ExecutableLocations.Add(exePath);
                Logger.Info($"Executable found and added ({exePath})");
            }

            return ExecutableLocations.Count > 0;
        }

        /// <summary>
        /// Returns the launcher directory only when the registry InstallDir points at an existing
        /// folder that holds either of two known launcher executables; otherwise returns null.
        /// </summary>
        internal static string GetUplayPathFromRegistry()
        {
            var registeredPath = Common.GetUplayParameterFromRegistry("InstallDir");
            Logger.Verbose($"Looking for Uplay path in registry ({registeredPath})");
            
            if (!string.IsNullOrWhiteSpace(registeredPath) &&
                Directory.Exists(registeredPath))
            {
                if (File.Exists(Path.Combine(registeredPath, "Uplay.exe")) ||
                    File.Exists(Path.Combine(registeredPath, "UbisoftConnect.exe")))
                {
                    Logger.Verbose($"Uplay path found in registry ({registeredPath})");
                    return registeredPath;
                }
            }

            Logger.Verbose("Uplay path not found in registry");
            return null;
        }

        private void ParseArgs(string args)
        {
            Logger.Info("Parsing arguments");
            
            if (!string.IsNullOrWhiteSpace(args) && args.Contains(";"))
            {
                // Example: "1234;bin\game.exe" gives app id 1234, which is used as the subkey name
                // under Installs, and exe path bin\game.exe.
                _registryAppId = args.Split(';')[0];

                if (!Common.HasInvalidPathCharacters(args.Split(';')[1])) _exePath = args.Split(';')[1];
            }

            // A missing ';' leaves both fields null, so this throws before the exe path check.
            if (string.IsNullOrWhiteSpace(_registryAppId))
            {
                throw new InvalidDetectionArgsException("Invalid Key Value");
            }

            if (string.IsNullOrWhiteSpace(_exePath))
            {
                throw new InvalidDetectionArgsException("Invalid ExePath Value");
            }
            
            Logger.Info("Arguments parsed");
        }
    }
}
