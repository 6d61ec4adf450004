using TELVIRIX.Models.Metadata;
using TELVIRIX.Services.Pipeline;
using Microsoft.Win32;

namespace TELVIRIX.Detectors;

/// <summary>
/// Discovers a game executable by reading its InstallLocation from the Windows uninstall registry
/// and joining it with a known relative path to the target executable.
///
/// Arguments format: <c>{uninstall-key-name};{relative-path-to-executable}</c>
///
/// The uninstall key name is the subkey that appears under
/// <c>HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\</c>.
/// It can be found by inspecting those keys in the registry editor (<c>regedit</c>),
/// or by running <c>reg query "HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall" /s</c>.
/// The <c>DisplayName</c> value helps confirm which key belongs to a game;
/// the key name itself is often the game's product name with spaces removed
/// (e.g. "Port Royal" → <c>PortRoyal</c>) but is sometimes an entirely different string
/// (e.g. Hitman HD Enhanced → <c>HITMAN™ HD Enhanced Collection_is1</c>).
///
/// Example: <c>HITMAN™ HD Enhanced Collection_is1;HITMAN™ HD Enhanced Collection\HITMAN\Retail\HITMAN.exe</c>
///
/// Checks both 64-bit and 32-bit registry hives. Returns <c>null</c> when the key or
/// the executable cannot be found.
/// </summary>
internal sealed class UninstallRegistryDetector : IDetector
{
    /// <inheritdoc />
    public DetectionMethod Method => DetectionMethod.UninstallRegistry;

    /// <inheritdoc />
    public DetectionResult? TryDetect(MetadataDetectionAction action)
    {
        if (string.IsNullOrWhiteSpace(action.Arguments))
            return null;

        // Splitting into at most two parts keeps any further semicolons inside the relative path.
        string[] parts = action.Arguments.Split(';', 2);
        // Without a semicolon there is no executable path, so the arguments are treated as
        // unusable.
        if (parts.Length < 2)
            return null;

        string uninstallKeyName = parts[0];
        string executableRelativePath = parts[1];

        string? installLocation = ReadInstallLocation(uninstallKeyName);
        if (string.IsNullOrEmpty(installLocation))
            return null;

        // If the relative path is fully qualified, Path.Combine returns it unchanged and the
        // install location is ignored.
        string executablePath = Path.Combine(installLocation, executableRelativePath);
        if (!File.Exists(executablePath))
            return null;

        // The install directory reported is the registry InstallLocation, which may lie several
        // folders above the executable.
        return new DetectionResult { ExecutablePath = executablePath, InstallDirectory = installLocation };
    }

    /// <summary>
    /// Reads <c>InstallLocation</c> for the given uninstall subkey from HKLM.
    /// Checks 64-bit (<c>SOFTWARE\Microsoft\...</c>) before falling back to
    /// 32-bit redirection (<c>SOFTWARE\WOW6432Node\Microsoft\...</c>).
    /// </summary>
    private static string? ReadInstallLocation(string keyName)
    {
        // The 64-bit view is listed first, so when both views hold the key, its InstallLocation
        // wins.
        string[] hives =
        [
            @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + keyName,
            @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + keyName
        ];

        foreach (string hive in hives)
        {
            try
            {
                using RegistryKey? key = Registry.LocalMachine.OpenSubKey(hive);
                // Non-string values (for example, a DWORD) become null and count as missing, and
                // the next view is tried.
                string? value = key?.GetValue("InstallLocation") as string;
                if (!string.IsNullOrWhiteSpace(value))
                    return value;
            }
            catch (Exception)
            {
                // Key not accessible — try the next hive.
            }
        }

        // Reached when neither view has a usable InstallLocation.
        return null;
    }
}
