/*
 * Finds a game installed through the EA app by reading its LocalContent cache. The constructor
 * fixes the cache root under the common application data folder and marks the detector unavailable
 * when that folder is missing. Detect takes an "AppName;ExePath" argument, opens the app's cache
 * folder, reads each .mfst manifest for its install path and checks that the executable exists
 * there. Every manifest that leads to an existing file adds one executable location, and a result
 * is returned only when at least one was found. The registry helpers read the client path from the
 * Origin key, trying the 32-bit view first.
 */
using System.Text.RegularExpressions;
using TELVIRIX.Common;
using TELVIRIX.Exceptions;
using Microsoft.Win32;

namespace TELVIRIX.Detection.Detectors;

internal record struct EAAppDetectorArgs
{
    public string? AppName;
    public string? ExePath;
}

internal class EAAppDetector : BaseDetector
{
    private readonly string? _eaPath;
    /// <summary>
    /// Removes every character except ASCII letters, digits, spaces and hyphens from the app name
    /// before it becomes a folder name. For example, "Game: Title!" becomes "Game Title".
    /// </summary>
    private static readonly Regex AlphanumericRegex = new("[^a-zA-Z0-9 -]");

    private const string InstallLocationPattern =
        "dipinstallpath="; //from .mfst file (UTF16 Plain Text)

    public override bool DetectorVendorAvailable { get; }

    /// <summary>
    /// Looks up the folder of the client executable named in the registry and uses
    /// ProgramData\Origin\LocalContent as the cache folder. The detector is marked unavailable
    /// when that folder doesn't exist.
    /// </summary>
    public EAAppDetector()
    {
        string? clientPath = GetEAAppPathFromRegistry();
        if (string.IsNullOrEmpty(clientPath) || !Directory.Exists(clientPath))
            Logger.Verbose("EA App client folder not found");
        _eaPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder
                .CommonApplicationData),
            "Origin", "LocalContent");

        Logger.Verbose($"Validating EA App LocalContent directory ({_eaPath})");
        if (!Directory.Exists(_eaPath))
        {
            Logger.Warning(
                $"EA App cache directory doesn't exist ({_eaPath})");
            DetectorVendorAvailable = false;
            return;
        }

        DetectorVendorAvailable = true;
    }

    public override DetectionResult? Detect(string? args)
    {
        Logger.Info("EA App detector initialized with args: " + args);

        EAAppDetectorArgs parsedArgs = ParseArgs(args);
        if (string.IsNullOrWhiteSpace(parsedArgs.AppName) ||
            string.IsNullOrWhiteSpace(parsedArgs.ExePath))
        {
            Logger.Warning("Invalid arguments");
            return null;
        }

        if (string.IsNullOrEmpty(_eaPath))
        {
            Logger.Warning(
                $"EA App cache directory doesn't exist ({_eaPath})");
            return null;
        }

        string cacheDirectory = Path.Combine(_eaPath,
            AlphanumericRegex.Replace(parsedArgs.AppName, ""));

        Logger.Verbose(
            $"Looking for EA App application cache directory ({cacheDirectory})");
        if (!Directory.Exists(cacheDirectory))
        {
            Logger.Warning("EA App application cache doesn't exist");
            return null;
        }

        // Only manifests directly inside the app folder are read; subfolders are ignored.
        string[] cacheFiles = Directory.GetFiles(cacheDirectory, "*.mfst",
            SearchOption.TopDirectoryOnly);

        if (cacheFiles.Length < 1)
        {
            Logger.Warning("Application cache files not found");
            return null;
        }

        DetectionResult detectionResult = new DetectionResult();

        // A failure on one manifest is logged and the loop moves on to the next, so one unreadable
        // file does not end detection.
        foreach (string cacheFile in cacheFiles)
            try
            {
                // Directory.GetFiles returns paths already rooted in cacheDirectory, so
                // Path.Combine returns cacheFile unchanged.
                string? fileContent =
                    File.ReadAllText(Path.Combine(cacheDirectory, cacheFile));
                // The manifest is a list of name=value pairs joined by '&'. The install path is
                // the first pair that contains the pattern, compared case-insensitively, and is
                // longer than the pattern alone, so a pair with an empty value is skipped.
                List<string> listOfParameters =
                    fileContent.Split("&".ToCharArray()).ToList();

                string? installLocation = listOfParameters.Find(e =>
                    e.ToLower().Contains(InstallLocationPattern.ToLower()) &&
                    e.ToLower().Length > InstallLocationPattern.Length);
                if (string.IsNullOrWhiteSpace(installLocation))
                {
                    Logger.Verbose(
                        $"Install Location not found in file {cacheFile}");
                    continue;
                }

                installLocation = installLocation
                    .Replace(InstallLocationPattern, "").Trim();
                // The value is percent-encoded, so C%3a%5cGames%5cX becomes C:\Games\X before the
                // relative ExePath is joined to it.
                string parsedInstallLocation =
                    Uri.UnescapeDataString(installLocation);
                string exePath =
                    Path.Combine(parsedInstallLocation, parsedArgs.ExePath!);


                Logger.Info($"Checking executable ({exePath})");
                if (File.Exists(exePath))
                {
                    detectionResult.ExecutableLocations.Add(exePath);
                    Logger.Info($"Executable found and added ({exePath})");
                    // When several manifests match, the install root ends up as that of the last
                    // one found.
                    detectionResult.InstallRootPath = parsedInstallLocation;
                }
                else
                {
                    Logger.Warning($"Executable not found ({exePath})");
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Unknown error in EAAppDetector.Detect");
                Logger.Error(ex.Message);
            }

        if (detectionResult.ExecutableLocations.Count == 0) return null;

        detectionResult.IconBitmap = GetIcon(detectionResult.ExecutableLocations);

        return detectionResult;
    }

    private static EAAppDetectorArgs ParseArgs(string? args)
    {
        Logger.Verbose("Parsing arguments");

        EAAppDetectorArgs parsedArgs = new()
        {
            AppName = null,
            ExePath = null,
        };

        // Arguments take the form "AppName;ExePath", for example "Some Game;bin\game.exe". Parts
        // after a second ';' are ignored, and an ExePath with invalid path characters is left null
        // so the throw below fires.
        if (!string.IsNullOrWhiteSpace(args) &&
            args.Contains(';'))
        {
            parsedArgs.AppName = args.Split(';')[0];
            if (!args.Split(';')[1].HasInvalidPathCharacters())
                parsedArgs.ExePath = args.Split(';')[1];
        }

        if (string.IsNullOrWhiteSpace(parsedArgs.AppName))
            throw new InvalidDetectionArgsException("Invalid AppName Value");
        if (string.IsNullOrWhiteSpace(parsedArgs.ExePath))
            throw new InvalidDetectionArgsException("Invalid ExePath Value");

        Logger.Verbose("Arguments parsed");

        return parsedArgs;
    }

    private static string? GetEAAppPathFromRegistry()
    {
        Logger.Verbose("Looking for EA App path in registry");
        string? result = GetEAAppParameterFromRegistry("ClientPath");

        // The registry value must name an existing file in an existing folder. Only that folder is
        // returned, not the file path.
        if (string.IsNullOrWhiteSpace(result) ||
            !Directory.Exists(new FileInfo(result).DirectoryName) ||
            !File.Exists(result))
        {
            Logger.Verbose("EA App path not found in registry");
            return null;
        }

        Logger.Verbose($"EA App path found in registry ({result})");
        return new FileInfo(result).DirectoryName;
    }

    private static string? GetEAAppParameterFromRegistry(string key)
    {
        try
        {
            RegistryKey? mainKey = GetEAAppMainKey();
            return mainKey?.GetValue(key)?.ToString();
        }
        catch (Exception)
        {
            return null;
        }
    }

    private static RegistryKey? GetEAAppMainKey()
    {
        // The WOW6432Node key, where 32-bit installers write on 64-bit Windows, is tried first and
        // the plain SOFTWARE key second.
        return Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Origin") ??
               Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Origin");
    }
}
