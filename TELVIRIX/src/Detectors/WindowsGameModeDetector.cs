using TELVIRIX.Models.Metadata;
using TELVIRIX.Services.Pipeline;
using Microsoft.Win32;

namespace TELVIRIX.Detectors;

/// <summary>
/// Discovers a game executable via the Windows Game Mode (GameConfigStore) registry entries.
/// Windows registers games it has recorded in the Game Mode system by creating subkeys under
/// <c>HKCU\System\GameConfigStore\Children\</c>. Each subkey contains, among other values:
/// <list type="bullet">
///   <item><description><c>GameDVR_GameGUID</c> — the GamesDB GUID for the game
/// (e.g. <c>{70a8d764-9171-0878-7d4d-c105ab6a0b8a}</c> for HITMAN 3).
/// Some entries are prefixed with an underscore, meaning Windows Game Mode is disabled for that game.</description></item>
///   <item><description><c>MatchedExeFullPath</c> — the full path to the game executable.</description></item>
/// </list>
/// The detection method argument is the GamesDB GUID. Examples:
/// <list type="bullet">
///   <item><description>Hitman 2 (2018): <c>{1aab8ee6-9be7-3f50-b5fb-8d616a658b16}</c></description></item>
///   <item><description>Hitman 3: <c>{70a8d764-9171-0878-7d4d-c105ab6a0b8a}</c></description></item>
///   <item><description>Orcs Must Die! 3: <c>{2dadb30d-c6a9-4899-bbd1-f540422c9480}</c></description></item>
///   <item><description>Control: <c>{87c17399-e82e-289b-078c-5b6b8d19b43f}</c></description></item>
///   <item><description>Enderal: Forgotten Stories: <c>{7395963f-1013-e223-7f7b-5b69850f16a7}</c></description></item>
///   <item><description>Enderal: Forgotten Stories (Opus Magnum): <c>{bb8a01b7-2865-8bd1-1ab3-4fefc71644a4}</c></description></item>
///   <item><description>Skyrim Special Edition Mod Organizer: <c>{f429f86a-a275-513d-2c4d-c25d5a3e0418}</c></description></item>
/// </list>
/// </summary>
internal sealed class WindowsGameModeDetector : IDetector
{
    /// <summary>
    /// Relative to HKCU; it is opened from Registry.CurrentUser, so only the current user's records
    /// are searched.
    /// </summary>
    private const string GameConfigStorePath = @"System\GameConfigStore\Children";

    /// <inheritdoc />
    public DetectionMethod Method => DetectionMethod.WindowsGameMode;

    /// <inheritdoc />
    public DetectionResult? TryDetect(MetadataDetectionAction action)
    {
        // The argument must match GameDVR_GameGUID exactly apart from case, braces included.
        string gameGuid = action.Arguments;
        if (string.IsNullOrWhiteSpace(gameGuid))
            return null;

        try
        {
            using RegistryKey? configStore = Registry.CurrentUser.OpenSubKey(GameConfigStorePath);
            if (configStore == null)
                return null;

            foreach (string entryName in configStore.GetSubKeyNames())
            {
                // Per-entry guard so one unreadable child key does not stop the scan.
                try
                {
                    using RegistryKey? entry = configStore.OpenSubKey(entryName);
                    if (entry == null)
                        continue;

                    string? entryGuid = entry.GetValue("GameDVR_GameGUID") as string;
                    // An entry whose stored GUID carries a leading underscore does not equal the
                    // plain GUID and is skipped.
                    if (!string.Equals(entryGuid, gameGuid, StringComparison.OrdinalIgnoreCase))
                        continue;

                    string? executablePath = entry.GetValue("MatchedExeFullPath") as string;
                    // The first matching entry settles the result: a missing or deleted executable
                    // returns null without checking later entries with the same GUID.
                    if (string.IsNullOrWhiteSpace(executablePath) || !File.Exists(executablePath))
                        return null;

                    // The install directory is taken as the executable's own folder.
                    string? installDirectory = Path.GetDirectoryName(executablePath);
                    if (string.IsNullOrEmpty(installDirectory))
                        return null;

                    return new DetectionResult
                    {
                        ExecutablePath = executablePath,
                        InstallDirectory = installDirectory
                    };
                }
                catch (Exception)
                {
                    // Skip an entry we cannot read.
                }
            }
        }
        catch (Exception)
        {
            // GameConfigStore not accessible — treat as not found.
        }

        return null;
    }
}
