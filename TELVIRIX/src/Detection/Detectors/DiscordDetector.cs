/*
 * Checks whether an application is installed for the current user by reading an InstallLocation
 * value from an uninstall registry entry and confirming that an executable exists under it. The
 * constructor parses an argument of the form key;relativeExePath and fails if either part is
 * missing. Detect looks up the same key in both the 64-bit and 32-bit registry views of the
 * current-user hive and merges the results. It fills ExecutableLocations with each candidate file
 * that exists and returns true when at least one was found.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TELVIRIX.Common;
using TELVIRIX.Exceptions;
using Microsoft.Win32;

namespace TELVIRIX.Detection.Detectors
{
    internal class DiscordDetector : BaseDetector
    {
        /// <summary>
        /// Name of the app's subkey under the uninstall key; it is the first part of the
        /// constructor argument.
        /// </summary>
        private string _key;
        private string _exePath;
        /// <summary>
        /// Uninstall key path looked up under HKEY_CURRENT_USER; the app's own subkey is opened
        /// below it.
        /// </summary>
        private const string RegBaseKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        public DiscordDetector(string args)
        {
            Logger.Info($"Discord detector initialized with args: {args}");
            ParseArg(args);

            if (string.IsNullOrWhiteSpace(_key) || string.IsNullOrWhiteSpace(_exePath))
            {
                throw new DetectionNotInitializedException("Detector not initialized properly");
            }
        }

        public override bool Detect()
        {
            Logger.Info("Detection started");

            var installLocations = new List<string>();
            // The 64-bit view is queried first, so its path comes first in the list.
            var foundPath = GetInstallLocation(_key, RegistryView.Registry64);

            if (!string.IsNullOrWhiteSpace(foundPath))
            {
                installLocations.Add(foundPath);
                Logger.Info($"Install location {foundPath} found and added");
            }

            foundPath = GetInstallLocation(_key, RegistryView.Registry32);

            if (!string.IsNullOrWhiteSpace(foundPath))
            {
                installLocations.Add(foundPath);
                Logger.Info($"Install location found and added ({foundPath})");
            }

            // Rebuilt on every call, so results from an earlier call are dropped.
            ExecutableLocations = new List<string>();

            // Distinct drops the second path when both views report the same location, so the same
            // file is not checked twice.
            foreach (var path in installLocations.Distinct())
            {
                var fullPath = Path.Combine(path,_exePath);
                Logger.Info($"Checking executable ({fullPath})");
                
                if (File.Exists(fullPath) && !ExecutableLocations.Contains(fullPath))
                {
                    ExecutableLocations.Add(fullPath);
                    Logger.Info($"Executable found and added ({fullPath})");
                }
                else
                {
                    Logger.Warning($"Executable not found ({fullPath})");
                }
            }

            return ExecutableLocations.Count > 0;
        }

        private string GetInstallLocation(string keyToFind, RegistryView registryView)
        {
            Logger.Verbose($"Getting install location for {keyToFind} in {registryView}");
            
            try
            {
                var key =  RegistryKey.OpenBaseKey(
                             RegistryHive.CurrentUser, registryView);
                
                var subKey = key.OpenSubKey(RegBaseKey);
                Logger.Verbose($"Looking in: {subKey}");
                
                // If the uninstall key itself is missing, subKey is null and so is result, and the
                // method logs a warning instead of throwing.
                var result = subKey?.OpenSubKey(keyToFind);

                if (result != null)
                {
                    // Returns null when the entry has no InstallLocation value.
                    return result.GetValue("InstallLocation")?.ToString();
                }
                
                Logger.Warning($"Unable to find key in {registryView}");
                return null;
            }
            catch (Exception e)
            {
                Logger.Error("Unknown error in ProgramsAndFeaturesDetector.GetInstallLocation");
                Logger.Error(e.Message);
                return null;
            }
        }

        private void ParseArg(string args)
        {
            Logger.Info("Parsing arguments");

            if (!string.IsNullOrWhiteSpace(args) && args.Contains(";"))
            {
                // Example: "AppKey;bin\app.exe" gives key AppKey and exe path bin\app.exe; any
                // further ;-separated parts are ignored.
                _key = args.Split(';')[0];
                
                // The exe path is kept only when it has no invalid path characters; otherwise it
                // stays null and the check below throws.
                if(!Common.HasInvalidPathCharacters(args.Split(';')[1]))
                    _exePath = args.Split(';')[1];
            }

            // Without a ';' in args neither field is set, so this throws for the key first.
            if (string.IsNullOrWhiteSpace(_key))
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
