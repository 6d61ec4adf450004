using System.Text.RegularExpressions;
using TELVIRIX.Models.Metadata;
using TELVIRIX.Services.Pipeline;
using Microsoft.Win32;

namespace TELVIRIX.Detectors;

/// <summary>
/// Discovers a game executable by scanning the uninstall registry for a subkey
/// whose Publisher and DisplayName start with given search strings,
/// then joining its InstallLocation with a known relative executable path.
///
/// Arguments format: <c>{publisher-search};{display-name-search};{executable-filename}</c>
/// Example: <c>Valve;Counter-Strike 2;cs2.exe</c>
///
/// Unlike <see cref="UninstallRegistryDetector"/> which uses a known key name,
/// this detector enumerates all subkeys under both HKLM and HKCU uninstall hives
/// and checks Publisher / DisplayName values. Characters other than letters, digits,
/// spaces and hyphens are stripped and case is ignored before comparison,
/// so e.g. "Counter-Strike 2" matches "Counter-Strike 2™".
/// </summary>
internal sealed partial class UninstallRegistrySearchDetector : IDetector
{
    public DetectionMethod Method => DetectionMethod.UninstallRegistrySearch;

    public DetectionResult? TryDetect(MetadataDetectionAction action)
    {
        if (string.IsNullOrWhiteSpace(action.Arguments))
            return null;

        // At most three parts, so any semicolons after the second stay in the executable filename.
        string[] parts = action.Arguments.Split(';', 3);
        if (parts.Length < 3)
            return null;

        // Search strings are normalized the same way as registry values; otherwise characters like
        // "™" would prevent a prefix match.
        string publisherSearch = Normalize(parts[0]);
        // A search string that normalizes to empty matches every entry, since every string starts
        // with "".
        string displayName = Normalize(parts[1]);
        string executableFilename = parts[2];

        string? installLocation = SearchUninstallKeys(publisherSearch, displayName);
        if (string.IsNullOrEmpty(installLocation))
            return null;

        // Despite the name, the third part may hold a relative path with folders, as long as
        // Path.Combine accepts it.
        string executablePath = Path.Combine(installLocation, executableFilename);
        if (!File.Exists(executablePath))
            return null;

        return new DetectionResult { ExecutablePath = executablePath, InstallDirectory = installLocation };
    }

    /// <summary>
    /// Enumerates all uninstall registry subkeys under both HKLM and HKCU hives
    /// and returns the InstallLocation of the first key whose Publisher and DisplayName
    /// both start with the given search strings.
    /// </summary>
    private static string? SearchUninstallKeys(string publisher, string appName)
    {
        (RegistryKey RootKey, string HivePath)[] hives =
        [
            (Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"),
            (Registry.LocalMachine, @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall"),
            (Registry.CurrentUser,  @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"),
            (Registry.CurrentUser,  @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall")
        ];

        // Order matters: HKLM 64-bit, HKLM 32-bit, then HKCU; the first matching entry with an
        // InstallLocation wins.
        foreach ((RegistryKey rootKey, string hivePath) in hives)
        {
            try
            {
                using RegistryKey? uninstallRoot = rootKey.OpenSubKey(hivePath);
                if (uninstallRoot == null)
                    continue;

                foreach (string subKeyName in uninstallRoot.GetSubKeyNames())
                {
                    // Each subkey is guarded separately, so one unreadable entry does not end the
                    // scan of that hive.
                    try
                    {
                        using RegistryKey? entry = uninstallRoot.OpenSubKey(subKeyName);
                        if (entry == null)
                            continue;

                        string? entryPublisher = entry.GetValue("Publisher") as string;
                        string? entryDisplayName = entry.GetValue("DisplayName") as string;

                        // Entries missing either value cannot be matched and are skipped.
                        if (string.IsNullOrEmpty(entryPublisher) || string.IsNullOrEmpty(entryDisplayName))
                            continue;

                        // This is a prefix match, so "Valve" also accepts "Valve Corporation".
                        if (!Normalize(entryPublisher).StartsWith(publisher, StringComparison.OrdinalIgnoreCase))
                            continue;

                        if (!Normalize(entryDisplayName).StartsWith(appName, StringComparison.OrdinalIgnoreCase))
                            continue;

                        string? location = entry.GetValue("InstallLocation") as string;
                        // A matching entry without a location does not stop the search; later
                        // entries may still match.
                        if (!string.IsNullOrWhiteSpace(location))
                            return location;
                    }
                    catch (Exception)
                    {
                        // Skip a subkey we can't read.
                    }
                }
            }
            catch (Exception)
            {
                // Hive not accessible — try the next one.
            }
        }

        return null;
    }

    /// <summary>
    /// Keeps only ASCII letters, digits, spaces and hyphens; accented letters are removed as well.
    /// </summary>
    [GeneratedRegex(@"[^a-zA-Z0-9 -]")]
    private static partial Regex NonAlphanumericRegex();

    private static string Normalize(string value)
    {
        // E.g. "Counter-Strike 2™" becomes "counter-strike 2".
        return NonAlphanumericRegex().Replace(value, "").ToLowerInvariant();
    }
}
