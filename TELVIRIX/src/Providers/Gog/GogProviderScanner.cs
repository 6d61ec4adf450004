/*
 * Finds installed titles by reading one subkey per game under a machine-wide registry key, and
 * turns each usable subkey into a ProviderScanItem. ScanAsync wraps the synchronous Scan in an
 * already-completed task, so the work runs on the caller's thread and the token is not consulted.
 * Scan opens the first registry location that exists and filters its subkeys. It skips entries
 * with no id, a repeated id, a dependsOn value, or a missing install folder, and it lists
 * executables through ExecutableDiscovery. A missing registry key yields an empty success rather
 * than a failure.
 */
using TELVIRIX.Models.Internal;
using TELVIRIX.Models.Pipeline;
using TELVIRIX.Services.Pipeline;
using Microsoft.Win32;

namespace TELVIRIX.Providers.Gog;

internal sealed class GogProviderScanner : IProviderScanner
{
    /// <summary>
    /// Tried in this order and only the first key that opens is read, so games listed only under
    /// the second path are not seen when the first exists.
    /// </summary>
    private static readonly string[] GogRegistryPaths =
    [
        @"SOFTWARE\WOW6432Node\GOG.com\Games",
        @"SOFTWARE\GOG.com\Games",
    ];

    public string ProviderName => "GOG";

    public Task<TelvirixResult<IReadOnlyList<ProviderScanItem>>> ScanAsync(
        CancellationToken cancellationToken = default)
    {
        TelvirixResult<IReadOnlyList<ProviderScanItem>> result = Scan();
        return Task.FromResult(result);
    }

    private TelvirixResult<IReadOnlyList<ProviderScanItem>> Scan()
    {
        RegistryKey? gogSoftware = OpenFirstExisting(GogRegistryPaths);
        if (gogSoftware is null)
        {
            return TelvirixResult<IReadOnlyList<ProviderScanItem>>.Success(Array.Empty<ProviderScanItem>());
        }

        var items = new List<ProviderScanItem>();
        // Ids are compared case-insensitively, so "123" and a differently cased copy count as one
        // game and the first subkey wins.
        var seenGameIds = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        using (gogSoftware)
        {
            foreach (string subKeyName in gogSoftware.GetSubKeyNames())
            {
                using RegistryKey? gameKey = gogSoftware.OpenSubKey(subKeyName);
                if (gameKey is null)
                {
                    continue;
                }

                string? gameId = gameKey.GetValue("gameID") as string;
                if (string.IsNullOrWhiteSpace(gameId))
                {
                    continue;
                }

                // The id is recorded before the dependsOn and path checks, so if the first subkey
                // with an id is rejected, later subkeys with the same id are still skipped.
                if (!seenGameIds.Add(gameId))
                {
                    continue;
                }

                string? dependsOn = gameKey.GetValue("dependsOn") as string;
                // Any non-blank dependsOn value excludes the entry, so only entries standing on
                // their own are reported.
                if (!string.IsNullOrWhiteSpace(dependsOn))
                {
                    continue;
                }

                string? gameName = gameKey.GetValue("gameName") as string;
                string? installPath = gameKey.GetValue("path") as string;
                string? exeFile = gameKey.GetValue("exeFile") as string;

                if (string.IsNullOrWhiteSpace(installPath))
                {
                    continue;
                }

                installPath = Path.GetFullPath(installPath);
                if (!Directory.Exists(installPath))
                {
                    continue;
                }

                List<string> executables = ExecutableDiscovery.FindExecutables(installPath);
                // When the registry has no name, the last folder segment of the install path is
                // used, e.g. C:\Games\Foo gives "Foo".
                string displayName = gameName ?? Path.GetFileName(installPath);

                items.Add(new ProviderScanItem
                {
                    ProviderName = ProviderName,
                    ExternalId = gameId,
                    TitleName = displayName,
                    BaseInstallDirectoryPath = installPath,
                    ExecutableLocations = executables,
                    ProviderHintExecutableName = exeFile,
                });
            }
        }

        return TelvirixResult<IReadOnlyList<ProviderScanItem>>.Success(items);
    }

    /// <summary>
    /// The returned key is owned by the caller and must be disposed; Scan does this with its using
    /// block.
    /// </summary>
    private static RegistryKey? OpenFirstExisting(string[] paths)
    {
        foreach (string path in paths)
        {
            RegistryKey? key = Registry.LocalMachine.OpenSubKey(path);
            if (key is not null)
            {
                return key;
            }
        }

        return null;
    }
}
