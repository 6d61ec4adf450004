/*
 * Resolves an install folder from a single registry value named in the arguments and checks that a
 * given executable exists under it. Detect reads the value with Registry.GetValue and accepts it
 * as either a folder or a file, reducing a file path to its containing folder. It then joins
 * ExePath to that folder. A result is returned only when the executable exists, with the folder as
 * InstallRootPath and an icon from the base class.
 */
using TELVIRIX.Exceptions;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace TELVIRIX.Detection.Detectors
{
    internal class RegkeyPathDetector : BaseDetector
    {
        public override bool DetectorVendorAvailable
        {
            get
            {
                return true;
            }
        }
        public override DetectionResult? Detect(string args)
        {
            Logger.Info("RegkeyPath detection started with " + args);
            RegkeyPathDetectorArgs parsedArgs = ParseArg(args);
            if (string.IsNullOrWhiteSpace(parsedArgs.Key) || string.IsNullOrWhiteSpace(parsedArgs.Value) || string.IsNullOrWhiteSpace(parsedArgs.ExePath))
            {
                Logger.Warning("Invalid arguments");
                return null;
            }
            string? possInstallPath;
            try
            {
                // Registry.GetValue needs a full key name beginning with a hive such as
                // HKEY_LOCAL_MACHINE. It returns null for a missing key or value and throws for an
                // unknown hive, which the catch turns into null.
                possInstallPath = Registry.GetValue(parsedArgs.Key, parsedArgs.Value, null)?.ToString();
                if (possInstallPath is null)
                {
                    Logger.Warning($"{parsedArgs.Value} not found in {parsedArgs.Key}");
                    return null;
                }
                else
                {
                    Logger.Verbose($"{parsedArgs.Value} found in {parsedArgs.Key}");
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Unknown error in RegkeyPathDetector.Detect");
                Logger.Error(ex.Message);
                return null;
            }
            // The value is used as a path, so it must name something on disk before its attributes
            // are read.
            if (!File.Exists(possInstallPath) && !Directory.Exists(possInstallPath))
            {
                Logger.Warning($"File or directory doesn't exist ({possInstallPath})");
                return null;
            }
            // A file path such as C:\Games\App\launcher.exe becomes its folder C:\Games\App, so
            // the value may point at either the folder or a file inside it.
            if (!File.GetAttributes(possInstallPath).HasFlag(FileAttributes.Directory))
            {
                Logger.Verbose($"{possInstallPath} is a directory");
                try
                {
                    possInstallPath = new FileInfo(possInstallPath).DirectoryName;
                }
                catch (Exception ex)
                {
                    Logger.Error("Unable to get directory from path");
                    Logger.Error(ex.Message);
                    return null;
                }
            }
            // DirectoryName is null for a root path, which ends detection here.
            if (possInstallPath is null) return null;
            DetectionResult result = new()
            {
                InstallRootPath = possInstallPath
            };
            string execPath = Path.Combine(possInstallPath, parsedArgs.ExePath);
            Logger.Info($"Checking executable ({execPath})");
            if (File.Exists(execPath))
            {
                result.ExecutableLocations.Add(execPath);
                Logger.Info($"Executable found and added ({execPath})");
            }
            else
            {
                Logger.Warning($"Executable not found ({execPath})");
            }
            if (result.ExecutableLocations.Count == 0) return null;
            result.IconBitmap = GetIcon(result.ExecutableLocations);
            return result;
        }
        private static RegkeyPathDetectorArgs ParseArg(string args)
        {
            Logger.Verbose("Parsing arguments");
            RegkeyPathDetectorArgs parsedArgs = new();
            // "Key;Value;ExePath"
            if (!string.IsNullOrWhiteSpace(args) && Regex.Matches(args, ";").Count == 2)
            {
                // Exactly two semicolons are required, so
                // "HKEY_LOCAL_MACHINE\SOFTWARE\App;InstallDir;app.exe" parses, while a third
                // semicolon rejects the whole string. Leading backslashes are trimmed so the key
                // starts with the hive name that Registry.GetValue expects.
                parsedArgs.Key = args.Split(';')[0].TrimStart('\\');
                parsedArgs.Value = args.Split(';')[1];
                if (!Common.HasInvalidPathCharacters(args.Split(';')[2]))
                {
                    parsedArgs.ExePath = args.Split(';')[2];
                }
            }

            if (string.IsNullOrWhiteSpace(parsedArgs.Key))
            {
                throw new InvalidDetectionArgsException("Invalid Key Value");
            }
            if (string.IsNullOrWhiteSpace(parsedArgs.Value))
            {
                throw new InvalidDetectionArgsException("Invalid ValueName Value");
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
    /// Parsed argument parts; Value is the registry value name, not its data.
    /// </summary>
    internal record struct RegkeyPathDetectorArgs
    {
        public string Key;
        public string Value;
        public string ExePath;
    }
}
// Detection Types
// "RegkeyPath", "Key;Value;ExePath"
