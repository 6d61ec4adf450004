/*
 * Finds an installed program by matching publisher and display name against the entries under the
 * Uninstall registry keys, then confirms a named executable exists in that entry's install
 * location. Detect parses "Publisher;AppName;ExePath" and asks SearchForPossibleInstallLocation
 * once for HKEY_LOCAL_MACHINE and once for HKEY_CURRENT_USER. It then checks each returned folder
 * for the executable. Each hive search tries the native Uninstall key before the WOW6432Node one.
 * SearchInRegistry returns at the first subkey whose Publisher and DisplayName both pass the
 * prefix test in CheckIfRegKeyContainsValue and that has an InstallLocation. Found executables get
 * an icon from the base class; no match yields null.
 */
using TELVIRIX.Exceptions;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace TELVIRIX.Detection.Detectors
{
    internal class ProgramsAndFeaturesSearchDetector : BaseDetector
    {
        public override bool DetectorVendorAvailable
        {
            get
            {
                return true;
            }
        }
        private const string PublisherKeyName = "Publisher";
        private const string DisplayNameKeyName = "DisplayName";
        private const string InstallLocationKeyName = "InstallLocation";
        private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        private const string UninstallKeyMixMode = @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
        /// <summary>
        /// Matches every character other than ASCII letters, digits, space and hyphen, so registry
        /// values and search terms are both reduced to those characters before comparing.
        /// </summary>
        private readonly Regex _alphanumericRegex;
        private readonly List<RegistryKey> _baseKeys;

        public ProgramsAndFeaturesSearchDetector()
        {
            _alphanumericRegex = new Regex("[^a-zA-Z0-9 -]");
            // Order matters: a machine-wide match is listed before a per-user one, and both are
            // added when each hive has a match.
            _baseKeys = [Registry.LocalMachine, Registry.CurrentUser];
        }
        public override DetectionResult? Detect(string args)
        {
            Logger.Info($"ProgramsAndFeaturesSearch detection started with " + args);
            ProgramsAndFeaturesSearchDetectorArgs parsedArgs = ParseArg(args);
            if (string.IsNullOrWhiteSpace(parsedArgs.Publisher) || string.IsNullOrWhiteSpace(parsedArgs.AppName) || string.IsNullOrWhiteSpace(parsedArgs.ExePath))
            {
                Logger.Warning("Invalid arguments");
                return null;
            }
            List<string> possInstallLocations = [];
            foreach (RegistryKey baseKey in _baseKeys)
            {
                string? installPath = SearchForPossibleInstallLocation(baseKey, parsedArgs.Publisher, parsedArgs.AppName);
                Logger.Verbose($"Looking for app path in {baseKey}");
                if (!string.IsNullOrWhiteSpace(installPath))
                {
                    possInstallLocations.Add(installPath);
                    Logger.Verbose($"App path found and added ({installPath})");
                }
            }
            DetectionResult detectionResult = new();
            foreach (string currPath in possInstallLocations)
            {
                // Quotation marks in InstallLocation are stripped before joining, so a stored
                // value of "C:\App" in quotes becomes C:\App.
                string execPath = Path.Combine(currPath.Replace("\"", string.Empty), parsedArgs.ExePath);
                // Both hives can point to the same folder; a repeated path is skipped instead of
                // being checked and added twice.
                if (!detectionResult.ExecutableLocations.Contains(execPath))
                {
                    Logger.Info($"Checking executable ({execPath})");
                    if (File.Exists(execPath))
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
            }
            if (detectionResult.ExecutableLocations.Count == 0) return null;
            detectionResult.IconBitmap = GetIcon(detectionResult.ExecutableLocations);
            return detectionResult;
        }
        private string? SearchForPossibleInstallLocation(RegistryKey baseKey, string publisher, string appName)
        {
            Logger.Verbose($"Determining correct key in registry for {baseKey}");
            // The WOW6432Node key is searched only when the native search returns null, including
            // when the native key does not exist.
            return SearchInRegistry(baseKey.OpenSubKey(UninstallKey), publisher, appName) ??
                   SearchInRegistry(baseKey.OpenSubKey(UninstallKeyMixMode), publisher, appName);
        }
        private string? SearchInRegistry(RegistryKey? parentKey, string publisher, string appName)
        {
            if (parentKey is null) return null;
            Logger.Verbose($"Searching registry ({parentKey})");
            foreach (string subKeyName in parentKey.GetSubKeyNames())
            {
                // Worked example: the publisher argument "Valve Corp." lowercases and strips to
                // "valve corp". A Publisher value "Valve Corporation" becomes "valve corporation",
                // which starts with it, so the entry passes. Because the test is a prefix match, a
                // short argument can match several publishers, and the first one enumerated wins.
                RegistryKey? subKey = parentKey.OpenSubKey(subKeyName);
                if (subKey is not null)
                {
                    // If the current (sub)key (subKey) contains value publisher
                    if (CheckIfRegKeyContainsValue((s) => s.ToLower().StartsWith(_alphanumericRegex.Replace(publisher.ToLower().Trim(), "")), subKey, PublisherKeyName))
                    {
                        // If the current (sub)key (subKey) contains value appName
                        if (CheckIfRegKeyContainsValue((s) => s.ToLower().StartsWith(_alphanumericRegex.Replace(appName.ToLower().Trim(), "")), subKey, DisplayNameKeyName))
                        {
                            // The first matching entry with any InstallLocation value ends the
                            // search. If that value is not a string, the as cast yields null,
                            // which also ends the search.
                            if (subKey.GetValue(InstallLocationKeyName) is not null)
                                return subKey.GetValue(InstallLocationKeyName) as string;
                        }
                    }
                }
            }
            Logger.Warning($"Install location not found ({parentKey})");
            return null;
        }
        private bool CheckIfRegKeyContainsValue(Func<string, bool> compareMethod, RegistryKey key, string valueName)
        {
            try
            {
                object? value = key.GetValue(valueName);
                // Missing values and non-string kinds such as DWORD count as no match.
                if (value is not string stringValue) return false;
                // The stored value is stripped and trimmed here; the lambda lowercases it before
                // its StartsWith test.
                string reqValue = _alphanumericRegex.Replace(stringValue, "").Trim();
                return compareMethod.Invoke(reqValue);
            }
            catch (Exception ex)
            {
                Logger.Error("Unknown error in ProgramsAndFeaturesSearchDetector.CheckIfReqKeyContainsValue");
                Logger.Error(ex.Message);
                return false;
            }
        }
        private static ProgramsAndFeaturesSearchDetectorArgs ParseArg(string args)
        {
            Logger.Verbose("Parsing arguments");
            ProgramsAndFeaturesSearchDetectorArgs parsedArgs = new();
            // "Publisher;AppName;ExePath"
            if (!string.IsNullOrWhiteSpace(args) && args.Contains(';') && args.Split(';').Length > 2)
            {
                // At least three segments are required; any fourth or later segment is ignored.
                parsedArgs.Publisher = args.Split(';')[0];
                // An AppName or ExePath with invalid path characters stays null and makes the
                // checks below throw.
                if (!Common.HasInvalidPathCharacters(args.Split(';')[1]))
                {
                    parsedArgs.AppName = args.Split(';')[1];
                }
                if (!Common.HasInvalidPathCharacters(args.Split(';')[2]))
                {
                    parsedArgs.ExePath = args.Split(';')[2];
                }
            }
            if (string.IsNullOrWhiteSpace(parsedArgs.Publisher))
            {
                throw new InvalidDetectionArgsException("Invalid Publisher Value");
            }
            if (string.IsNullOrWhiteSpace(parsedArgs.AppName))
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

    /// <summary>
    /// Parsed argument parts; as a record struct it compares by field values.
    /// </summary>
    internal record struct ProgramsAndFeaturesSearchDetectorArgs
    {
        public string Publisher;
        public string AppName;
        public string ExePath;
    }
}
// Detection Types
// "ProgramsAndFeaturesSearch", "Publisher;AppName;ExePath"
