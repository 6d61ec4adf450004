/*
 * Finds an application's executable by reading the launcher's local content cache rather than an
 * uninstall entry. The constructor parses an appName;relativeExePath argument, then requires the
 * launcher's client path in the registry to point at an existing file, and throws otherwise.
 * Detect maps the app name to a folder under LocalContent in the common application data directory
 * and reads every .mfst manifest there. It pulls the install directory out of the dipinstallpath=
 * field and adds the combined executable path to ExecutableLocations when that file exists. It
 * returns true when at least one manifest led to an existing executable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using TELVIRIX.Common;
using TELVIRIX.Exceptions;

namespace TELVIRIX.Detection.Detectors
{
    internal class OriginDetector : BaseDetector
    {
        private readonly string _originPath;
        private string _appName;
        private string _exePath;

        /// <summary>
        /// Matches every character that is not a letter, digit, space or hyphen; it turns the app
        /// name into the cache folder name.
        /// </summary>
        private static readonly Regex AlphanumericRegex = new Regex("[^a-zA-Z0-9 -]");

        /// <summary>
        /// Manifest field that holds the URL-encoded install directory; it is compared in
        /// lowercase.
        /// </summary>
        private const string LocationPattern = "dipinstallpath=";

        public OriginDetector(string args)
        {
            Logger.Info($"Origin detector initialized with args: {args}");
            ParseArgs(args);

            // Built from fixed parts only, so it does not depend on the registry lookup below.
            _originPath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "Origin",
                "LocalContent");

            // Only the presence of a client path is checked here; the returned directory is not
            // kept.
            if (string.IsNullOrWhiteSpace(GetOriginPathFromRegistry()))
            {
                throw new MissingVendorApplicationException("Origin is not installed");
            }

            if (string.IsNullOrWhiteSpace(_appName) || string.IsNullOrWhiteSpace(_exePath))
            {
                throw new DetectionNotInitializedException("Detector not initialized properly");
            }
        }

        public override bool Detect()
        {
            Logger.Info("Detection started");
            Logger.Verbose($"Validating Origin LocalContent directory ({_originPath})");

            if (string.IsNullOrWhiteSpace(_originPath) || !Directory.Exists(_originPath))
            {
                Logger.Warning("Origin LocalContent directory doesn't exist");
                return false;
            }

            // Example: app name "Some Game: Gold!" gives the folder name "Some Game Gold".
            var installPath = Path.Combine(_originPath, AlphanumericRegex.Replace(_appName, ""));
            Logger.Verbose($"Looking for Origin cache directory ({installPath})");

            if (!Directory.Exists(installPath))
            {
                Logger.Warning("Origin cache doesn't exist");
                return false;
            }

            // GetFiles returns full paths, so the Path.Combine calls below yield the same path,
            // because their second argument is already rooted.
            var directoryFiles = Directory.GetFiles(installPath, "*.mfst", SearchOption.TopDirectoryOnly);

            if (directoryFiles.Length < 1)
            {
                Logger.Warning("Cache files not found");
                return false;
            }

            ExecutableLocations = new List<string>();

            foreach (var cacheFileName in directoryFiles)
            {
                if (!File.Exists(Path.Combine(installPath, cacheFileName)))
                {
                    Logger.Warning("Cache file not found");
                    continue;
                }

                var fileContents = File.ReadAllText(Path.Combine(installPath, cacheFileName));

                // A case-insensitive pre-check skips manifests that have no install path field
                // before the split below.
                if (!fileContents.ToLower().Contains(LocationPattern)) continue;

                Logger.Verbose($"Validating cache files ({cacheFileName})");

                if (string.IsNullOrWhiteSpace(cacheFileName))
                {
                    Logger.Warning("Cache file not found");
                    continue;
                }

                try
                {
                    var cacheFile = Path.Combine(installPath, cacheFileName);
                    // The file is read again and split on '&' into name=value fields.
                    var cacheFileValues = File.ReadAllText(cacheFile).Split("&".ToCharArray()).ToList();

                    // Picks the first field that contains the pattern case-insensitively and is
                    // longer than the pattern, so an empty dipinstallpath= field is ignored.
                    var locationValue = cacheFileValues.Find(e =>
                        e.ToLower().Contains(LocationPattern.ToLower()) &&
                        e.ToLower().Length > LocationPattern.Length);

                    if (string.IsNullOrWhiteSpace(locationValue))
                    {
                        Logger.Verbose($"Location not found in file {cacheFileName}");
                        continue;
                    }

                    // Strips the prefix and decodes percent escapes; for example,
                    // dipinstallpath=C%3a%5cGames%5cX becomes C:\Games\X.
                    locationValue = Uri.UnescapeDataString(locationValue.Replace(LocationPattern, "").Trim());

                    var fullPath = Path.Combine(locationValue, _exePath);
                    Logger.Info($"Checking executable ({fullPath})");

                    // Several manifests may each add a path, so the list can hold more than one
                    // entry.
                    if (File.Exists(fullPath))
                    {
                        ExecutableLocations.Add(fullPath);
                        Logger.Info($"Executable found and added ({fullPath})");
                    }

                    else
                    {
                        Logger.Warning($"Executable not found ({fullPath})");
                    }
                }

                catch (Exception e)
                {
                    Logger.Error("Unknown error in OriginDetector.Detect");
                    Logger.Error(e.Message);
                }
            }

            return ExecutableLocations.Count > 0;
        }

        private void ParseArgs(string args)
        {
            Logger.Info("Parsing arguments");

            if (!string.IsNullOrWhiteSpace(args) && args.Contains(";"))
            {
                _appName = args.Split(';')[0];

                // Example: "Some Game: Gold!;bin\game.exe" sets the app name and exe path; the exe
                // path is dropped if it has invalid path characters, which makes the check below
                // throw.
                if (!Common.HasInvalidPathCharacters(args.Split(';')[1])) _exePath = args.Split(';')[1];
            }


            if (string.IsNullOrWhiteSpace(_appName))
            {
                throw new InvalidDetectionArgsException("Invalid Key Value");
            }

            if (string.IsNullOrWhiteSpace(_exePath))
            {
                throw new InvalidDetectionArgsException("Invalid ExePath Value");
            }
            
            Logger.Info("Arguments parsed");
        }

        private static string GetOriginPathFromRegistry()
        {
            Logger.Verbose("Looking for Origin path in registry");

            var originPath = Common.GetOriginParameterFromRegistry("ClientPath");
            // Both the client file and its folder must exist; the method returns the folder, not
            // the file path.
            if (!string.IsNullOrWhiteSpace(originPath) &&
                Directory.Exists(new FileInfo(originPath).DirectoryName) &&
                File.Exists(originPath))
            {
                Logger.Verbose($"Origin path found in registry ({originPath})");
                return new FileInfo(originPath).DirectoryName;
            }

            Logger.Verbose("Origin path not found in registry");
            return null;
        }
    }
}
