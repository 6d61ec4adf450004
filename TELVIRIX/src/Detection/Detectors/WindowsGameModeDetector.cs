// Detection Types
// "WindowsGameMode", "GameGuid"
// eg. "{70a8d764-9171-0878-7d4d-c105ab6a0b8a}"
using TELVIRIX.Exceptions;
using Microsoft.Win32;

namespace TELVIRIX.Detection.Detectors;

/// <summary>
/// Finds a game that Windows Game Mode has recorded under HKCU\System\GameConfigStore\Children by
/// its GamesDB GUID (GameDVR_GameGUID); the executable is that entry's MatchedExeFullPath.
/// </summary>
internal class WindowsGameModeDetector : BaseDetector
{
    /// <summary>
    /// Relative to HKEY_CURRENT_USER, so only the current user's Game Mode records are searched.
    /// </summary>
    private const string GameConfigStorePath = @"System\GameConfigStore\Children";

    /// <summary>
    /// Always available, since it needs only the registry and no launcher.
    /// </summary>
    public override bool DetectorVendorAvailable => true;

    public override DetectionResult? Detect(string? args)
    {
        Logger.Info("WindowsGameMode detection started with " + args);
        // Parsed before the registry is opened, so an empty or whitespace-only argument throws
        // InvalidDetectionArgsException even when no records exist.
        WindowsGameModeDetectorArgs parsedArgs = ParseArgs(args);

        using RegistryKey? configStore = Registry.CurrentUser.OpenSubKey(GameConfigStorePath);
        if (configStore == null)
        {
            Logger.Warning("Game Mode records not found");
            return null;
        }

        // The first entry whose GUID matches decides the result. If its executable is missing,
        // null is returned without looking at later entries.
        foreach (string entryName in configStore.GetSubKeyNames())
        {
            using RegistryKey? entry = configStore.OpenSubKey(entryName);
            // The comparison ignores case, so upper and lower case hex digits match. An entry that
            // cannot be opened gives null, which never equals the non-empty GUID.
            if (!string.Equals(entry?.GetValue("GameDVR_GameGUID") as string, parsedArgs.GameGuid, StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }

            // entry cannot be null here, because only a non-null entry passes the match above.
            string? exePath = entry!.GetValue("MatchedExeFullPath") as string;
            Logger.Info($"Checking executable ({exePath})");
            if (string.IsNullOrWhiteSpace(exePath) || !File.Exists(exePath))
            {
                Logger.Warning($"Executable not found ({exePath})");
                return null;
            }

            // The install root is taken to be the executable's own folder.
            DetectionResult detectionResult = new()
            {
                ExecutableLocations = [exePath],
                InstallRootPath = Path.GetDirectoryName(exePath)
            };
            detectionResult.IconBitmap = GetIcon(detectionResult.ExecutableLocations);
            return detectionResult;
        }

        Logger.Warning($"No Game Mode record for {parsedArgs.GameGuid}");
        return null;
    }

    private static WindowsGameModeDetectorArgs ParseArgs(string? args)
    {
        Logger.Verbose("Parsing arguments");
        // Surrounding whitespace is trimmed, so a GUID padded with spaces still matches.
        WindowsGameModeDetectorArgs parsedArgs = new() { GameGuid = args?.Trim() };

        if (string.IsNullOrWhiteSpace(parsedArgs.GameGuid))
        {
            throw new InvalidDetectionArgsException("Invalid GameGuid Value");
        }

        Logger.Verbose("Arguments parsed");
        return parsedArgs;
    }
}
