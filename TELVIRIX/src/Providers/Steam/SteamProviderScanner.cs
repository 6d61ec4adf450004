/*
 * Finds installed titles across every library folder of a local installation and reports each one
 * as a ProviderScanItem. Scan resolves the root through SteamPathResolver and gathers the root
 * plus extra libraries listed in libraryfolders.vdf. It parses each appmanifest_*.acf in each
 * library's steamapps folder and keeps only apps whose folder under common exists. For each kept
 * app it lists executables and looks up a cover image in the local library cache. Read and parse
 * errors are swallowed where they occur, so a broken file drops only what it would have added.
 */
using TELVIRIX.Models.Internal;
using TELVIRIX.Models.Pipeline;
using TELVIRIX.Services.Pipeline;

namespace TELVIRIX.Providers.Steam;

internal sealed class SteamProviderScanner : IProviderScanner
{
    private const string SteamAppsDir = "steamapps";
    private const string CommonDir = "common";
    private const string LibraryFoldersFileName = "libraryfolders.vdf";
    private const string ManifestFilePrefix = "appmanifest_";
    private const string ManifestFileExtension = ".acf";

    public string ProviderName => "Steam";

    /// <summary>
    /// Runs synchronously and returns a completed task; the cancellation token is ignored.
    /// </summary>
    public Task<TelvirixResult<IReadOnlyList<ProviderScanItem>>> ScanAsync(
        CancellationToken cancellationToken = default)
    {
        TelvirixResult<IReadOnlyList<ProviderScanItem>> result = Scan();
        return Task.FromResult(result);
    }

    private TelvirixResult<IReadOnlyList<ProviderScanItem>> Scan()
    {
        string? steamPath = SteamPathResolver.Resolve();
        if (string.IsNullOrWhiteSpace(steamPath))
        {
            return TelvirixResult<IReadOnlyList<ProviderScanItem>>.Success(Array.Empty<ProviderScanItem>());
        }

        List<string> libraryPaths = DiscoverLibraryPaths(steamPath);
        var items = new List<ProviderScanItem>();

        foreach (string libraryPath in libraryPaths)
        {
            string steamAppsPath = Path.Combine(libraryPath, SteamAppsDir);
            if (!Directory.Exists(steamAppsPath))
            {
                continue;
            }

            List<SteamAppManifest> manifests = ParseManifestsInDirectory(steamAppsPath);
            foreach (SteamAppManifest manifest in manifests)
            {
                // InstallDir is a folder name relative to common, e.g. library D:\Games with
                // InstallDir "Foo" gives D:\Games\steamapps\common\Foo.
                string installDir = Path.Combine(steamAppsPath, CommonDir, manifest.InstallDir);
                if (!Directory.Exists(installDir))
                {
                    continue;
                }

                List<string> executables = ExecutableDiscovery.FindExecutables(installDir);
                // Covers are always looked up under the resolved root's cache, whichever library
                // holds the app.
                string? coverImage = ResolveCoverImage(steamPath, manifest.AppId);

                items.Add(new ProviderScanItem
                {
                    ProviderName = ProviderName,
                    ExternalId = manifest.AppId.ToString(),
                    TitleName = manifest.Name,
                    BaseInstallDirectoryPath = installDir,
                    ExecutableLocations = executables,
                    MainExecutableLocation = null,
                    CoverImageLocation = coverImage,
                });
            }
        }

        return TelvirixResult<IReadOnlyList<ProviderScanItem>>.Success(items);
    }

    private static List<string> DiscoverLibraryPaths(string steamPath)
    {
        // The root is seeded first, so it is scanned even when the library file is absent or
        // unreadable.
        var result = new List<string> { steamPath };
        string libraryFoldersPath = Path.Combine(steamPath, SteamAppsDir, LibraryFoldersFileName);
        if (!File.Exists(libraryFoldersPath))
        {
            return result;
        }

        // A failure while reading, parsing or normalising stops adding further libraries but keeps
        // those already collected.
        try
        {
            string content = File.ReadAllText(libraryFoldersPath);
            IReadOnlyList<string> extraPaths = SteamManifestParser.ParseLibraryFolders(content);
            foreach (string path in extraPaths)
            {
                string normalized = Path.GetFullPath(path);
                // The case-insensitive check keeps a library listed twice, or listed again as the
                // root, from being scanned twice.
                if (!result.Contains(normalized, StringComparer.OrdinalIgnoreCase))
                {
                    result.Add(normalized);
                }
            }
        }
        catch (Exception)
        {
        }

        return result;
    }

    private static List<SteamAppManifest> ParseManifestsInDirectory(string steamAppsPath)
    {
        var result = new List<SteamAppManifest>();
        try
        {
            // Matches appmanifest_*.acf only in this folder, not in subfolders.
            IEnumerable<string> acfFiles = Directory.EnumerateFiles(steamAppsPath, $"{ManifestFilePrefix}*{ManifestFileExtension}");
            foreach (string acfPath in acfFiles)
            {
                // The inner try skips just one unreadable manifest; the outer one covers
                // enumeration failing, returning whatever was parsed so far.
                try
                {
                    string content = File.ReadAllText(acfPath);
                    SteamAppManifest? manifest = SteamManifestParser.ParseAppManifest(content, acfPath);
                    // A null from the parser means the file is skipped.
                    if (manifest is not null)
                    {
                        result.Add(manifest);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        catch (Exception)
        {
        }

        return result;
    }

    /// <summary>
    /// Checks two cache layouts, trying each pattern in CoverPatterns order. First it searches a
    /// per-app subfolder recursively, then flat files named by id and pattern in the cache root.
    /// For app 440 it tries librarycache\440 for library_600x900.*, library_capsule.* and
    /// library_300x450.*, then 440_library_600x900.* and so on in librarycache. It returns null if
    /// nothing matches.
    /// </summary>
    internal static string? ResolveCoverImage(string steamPath, int appId)
    {
        string cacheRoot = Path.Combine(steamPath, "appcache", "librarycache");
        if (!Directory.Exists(cacheRoot))
        {
            return null;
        }

        string gameCacheDir = Path.Combine(cacheRoot, appId.ToString());
        if (Directory.Exists(gameCacheDir))
        {
            foreach (string pattern in CoverPatterns)
            {
                try
                {
                    // Within one pattern, the first file returned by enumeration is taken, and the
                    // ".*" part requires the name to have an extension.
                    string? match = Directory.EnumerateFiles(gameCacheDir, $"{pattern}.*", SearchOption.AllDirectories).FirstOrDefault();
                    if (match is not null)
                    {
                        return match;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        foreach (string pattern in CoverPatterns)
        {
            try
            {
                string? match = Directory.EnumerateFiles(cacheRoot, $"{appId}_{pattern}.*").FirstOrDefault();
                if (match is not null)
                {
                    return match;
                }
            }
            catch (Exception)
            {
            }
        }

        return null;
    }

    /// <summary>
    /// Order is preference, the taller portrait art first; ResolveCoverImage returns the first
    /// pattern that matches.
    /// </summary>
    private static readonly string[] CoverPatterns =
    [
        "library_600x900",
        "library_capsule",
        "library_300x450",
    ];
}
