/*
 * Finds a game installed by the Epic Games Launcher using LauncherInstalled.dat, a JSON list of
 * installed apps under the common application data folder. The constructor checks that the folder
 * and the file exist and sets availability from that. Detect takes an "AppName;ExePath" argument,
 * looks up the app's install location in the list by case-insensitive name and checks that the
 * executable exists there. The first matching entry whose executable exists ends the search.
 * Separate helpers read the launcher's install folder from the registry and confirm its
 * executable, returning either the Win64 or the Win32 binaries folder.
 */
using TELVIRIX.Common;
using TELVIRIX.Exceptions;
using Microsoft.Win32;
using System.Text.Json;

namespace TELVIRIX.Detection.Detectors;

internal record struct EpicGamesDetectorArgs
{
    public string? AppName;
    public string? ExePath;
}

internal class EpicGamesDetector : BaseDetector
{
    /// <summary>
    /// Stays null when the cache folder is missing, and Detect returns null in that case.
    /// </summary>
    private readonly string? _gameEpicCacheFile;

    public override bool DetectorVendorAvailable { get; }

    public EpicGamesDetector()
    {
        string gameEpicCacheDir = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder
                .CommonApplicationData),
            "Epic", "UnrealEngineLauncher");

        Logger.Verbose(
            $"Validating Epic Games Launcher cache directory ({gameEpicCacheDir})");
        if (!Directory.Exists(gameEpicCacheDir))
        {
            Logger.Warning(
                $"Epic Games Launcher cache directory doesn't exist ({gameEpicCacheDir})");
            DetectorVendorAvailable = false;
            return;
        }

        _gameEpicCacheFile = Path.Combine(gameEpicCacheDir,
            "LauncherInstalled.dat");

        Logger.Verbose(
            $"Looking for Epic Games cache file ({_gameEpicCacheFile})");
        if (!File.Exists(_gameEpicCacheFile))
        {
            Logger.Warning("Epic Games Launcher cache file doesn't exist");
            DetectorVendorAvailable = false;
            return;
        }

        DetectorVendorAvailable = true;
    }

    public override DetectionResult? Detect(string? args)
    {
        Logger.Info("Epic Games Launcher detection started with " + args);

        EpicGamesDetectorArgs parsedArgs = ParseArgs(args);

        if (string.IsNullOrEmpty(_gameEpicCacheFile))
        {
            Logger.Warning("Missing Epic Games Launcher cache file");
            return null;
        }

        if (string.IsNullOrWhiteSpace(parsedArgs.ExePath) ||
            string.IsNullOrWhiteSpace(parsedArgs.AppName))
        {
            Logger.Warning("Invalid arguments");
            return null;
        }

        DetectionResult detectionResult = new DetectionResult();

        try
        {
            Logger.Verbose("Deserializing cache file");
            string cacheFileContent = File.ReadAllText(_gameEpicCacheFile);
            // Property names must match InstallationList, AppName and InstallLocation. Because
            // these are required members, a file that lacks them makes deserialization throw, and
            // the catch below turns that into null.
            EpicStoreInstallationList? jsonObj =
                JsonSerializer.Deserialize<EpicStoreInstallationList>(cacheFileContent);

            if (jsonObj == null || jsonObj.InstallationList.Count == 0)
            {
                Logger.Info("Epic Games cache file is empty");
                return null;
            }

            foreach (EpicStoreTitleDescription titleDescription in
                     jsonObj.InstallationList)
            {
                Logger.Verbose(
                    $"{titleDescription.AppName} found in cache file");
                // Both names are lowercased before comparing, so "MyGame" and "mygame" match.
                if (titleDescription.AppName.ToLower()
                    .Equals(parsedArgs.AppName!.ToLower()))
                {
                    Logger.Verbose(
                        $"{titleDescription.AppName} install directory found in {titleDescription.InstallLocation}");

                    // ExePath is relative to the install location. For example, C:\Games\X plus
                    // Bin\x.exe gives C:\Games\X\Bin\x.exe.
                    string exePath = Path.Combine(
                        titleDescription.InstallLocation, parsedArgs.ExePath!);
                    Logger.Verbose($"Checking executable ({exePath})");
                    if (File.Exists(exePath) &&
                        !detectionResult.ExecutableLocations.Contains(exePath))
                    {
                        // The stored path is normalized with GetFullPath, which resolves segments
                        // such as .. in ExePath.
                        detectionResult.ExecutableLocations.Add(
                            Path.GetFullPath(exePath));
                        Logger.Info($"Executable found and added ({exePath})");
                        detectionResult.InstallRootPath =
                            titleDescription.InstallLocation;
                        // Only the first entry with an existing executable is kept. An entry whose
                        // file is missing is logged and the search goes on.
                        break;
                    }

                    Logger.Warning($"Executable not found ({exePath})");
                }
            }
        }
        catch (Exception ex)
        {
            // Any read, parse or path failure ends detection with null rather than a partial
            // result.
            Logger.Error("Unknown error in EpicGamesDetector.Detect");
            Logger.Error(ex.Message);
            return null;
        }

        if (detectionResult.ExecutableLocations.Count == 0) return null;

        detectionResult.IconBitmap = GetIcon(detectionResult.ExecutableLocations);

        return detectionResult;
    }

    private static EpicGamesDetectorArgs ParseArgs(string? args)
    {
        Logger.Verbose("Parsing arguments");

        EpicGamesDetectorArgs parsedArgs = new()
        {
            AppName = null,
            ExePath = null,
        };

        // Arguments take the form "AppName;ExePath", and text after a second ';' is dropped. An
        // ExePath with invalid path characters stays null and throws below, as does a missing
        // AppName.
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

        Logger.Info("Arguments parsed");

        return parsedArgs;
    }

    internal static string? GetEpicPathFromRegistry()
    {
        Logger.Verbose("Looking for Epic Games Launcher in registry");
        string? epicPathFromRegistry = GetEpicValueFromRegistry("INSTALLDIR");

        if (string.IsNullOrWhiteSpace(epicPathFromRegistry))
        {
            Logger.Verbose("Epic Games Launcher not found in registry");
            return null;
        }

        // The launcher lives under INSTALLDIR\Launcher\Engine\Binaries. The 64-bit folder is tried
        // before the 32-bit one, and the first folder holding EpicGamesLauncher.exe is returned.
        string epicLauncherPath = Path.Combine(
            epicPathFromRegistry,
            "Launcher",
            "Engine",
            "Binaries",
            "Win64");

        if (CheckForEpicExecutable(epicLauncherPath)) return epicLauncherPath;

        epicLauncherPath = Path.Combine(
            epicPathFromRegistry,
            "Launcher",
            "Engine",
            "Binaries",
            "Win32");

        if (CheckForEpicExecutable(epicLauncherPath)) return epicLauncherPath;

        Logger.Verbose("Epic Games Launcher not found in registry");
        return null;
    }

    private static bool CheckForEpicExecutable(string? epicPathFromRegistry)
    {
        // A blank path, a missing folder, or a folder without EpicGamesLauncher.exe all count as
        // not found.
        if (string.IsNullOrWhiteSpace(epicPathFromRegistry) ||
            !Directory.Exists(epicPathFromRegistry) ||
            !File.Exists(
                Path.Combine(epicPathFromRegistry, "EpicGamesLauncher.exe")))
            return false;

        Logger.Verbose(
            $"Epic Games Launcher path found in registry ({epicPathFromRegistry})");
        return true;
    }

    private static string? GetEpicValueFromRegistry(string key)
    {
        // The WOW6432Node path is tried first. The first key that has the value wins, and each
        // opened key is disposed by the using block.
        string[] keyPaths =
        {
            @"SOFTWARE\WOW6432Node\EpicGames\Unreal Engine",
            @"SOFTWARE\EpicGames\Unreal Engine",
        };


        try
        {
            foreach (string keyPath in keyPaths)
                using (RegistryKey? mainKey = Registry.LocalMachine.OpenSubKey(keyPath))
                {
                    object? value = mainKey?.GetValue(key);
                    if (value != null)
                        return value.ToString();
                }

            return null;
        }
        catch (Exception ex)
        {
            // Registry access errors are logged and reported as no value.
            Logger.Error("Unknown error in GetEpicParameterFromRegistry");
            Logger.Error(ex.Message);
            return null;
        }
    }
}

/// <summary>
/// Describes one installed app from the launcher's list; each property is required.
/// </summary>
internal class EpicStoreTitleDescription
{
    public required string InstallLocation { get; set; }
    public required string AppName { get; set; }
}

internal class EpicStoreInstallationList
{
    public required List<EpicStoreTitleDescription> InstallationList { get; set; }
}
