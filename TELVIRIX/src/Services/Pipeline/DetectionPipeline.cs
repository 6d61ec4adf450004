/*
 * Collects provider scan items from every registered scanner, drops excluded ones, and maps each
 * to a DetectedTitle. Mapping uses a metadata index keyed by provider name and external id to
 * assign a title id, a name, and the primary and selected executables. After all provider titles
 * are known, metadata detection actions run for metadata titles whose id and paths are not already
 * claimed. DetectAll does this synchronously and returns a list. DetectAllAsync runs scanners in
 * parallel through a channel and yields results as they arrive, with detector titles last. Only
 * titles that have an executable become GameInfo. The metadata, registry and index are set once in
 * the constructor and only read afterwards.
 */
using System.Diagnostics;
using System.IO.Hashing;
using TELVIRIX.Common;
using TELVIRIX.Models.Internal;
using TELVIRIX.Models.Metadata;
using TELVIRIX.Models.Pipeline;
using TELVIRIX.Services.Mapping;
using TELVIRIX.Services.Platform;
using TELVIRIX.Services.Providers;

using System.Runtime.CompilerServices;
using System.Threading.Channels;

namespace TELVIRIX.Services.Pipeline;

/// <summary>
/// Orchestrates TELVIRIX title discovery by aggregating scanner results and mapping them
/// into the existing public detection model.
/// </summary>
internal sealed class DetectionPipeline : IDetectionPipeline, ISyncDetectionPipeline
{
    /// <summary>
    /// StripRenderToken removes these suffixes so that rendering builds of one executable reduce to
    /// a shared base name.
    /// </summary>
    private static readonly string[] RenderTokens =
    [
        "directx12", "directx11", "d3d12", "d3d11", "vulkan", "opengl", "dxvk", "dx12", "dx11", "dx10", "dx9"
    ];

    /// <summary>
    /// The empty separator comes last so that "Game_dx12" loses "_dx12" and becomes "Game", not
    /// "Game_".
    /// </summary>
    private static readonly string[] RenderTokenSeparators = ["_", "-", " ", ""];

    private readonly IReadOnlyList<IProviderScanner> _scanners;
    private readonly MetadataSnapshot? _metadata;
    private readonly DetectorRegistry? _detectorRegistry;
    /// <summary>
    /// Null when there are no metadata titles, so FindMetadataTitle then returns null for every
    /// item.
    /// </summary>
    private readonly Dictionary<(string ProviderName, string ExternalId), MetadataTitle>? _metadataIndex;

    /// <summary>
    /// With no metadata, no exclusions or exclude names apply and RunDetectors returns nothing.
    /// With no registry, detectors are also skipped.
    /// </summary>
    internal DetectionPipeline(IReadOnlyList<IProviderScanner> scanners, MetadataSnapshot? metadata = null, DetectorRegistry? detectorRegistry = null)
    {
        _scanners = scanners;
        _metadata = metadata;
        _detectorRegistry = detectorRegistry;
        _metadataIndex = BuildMetadataIndex(metadata);
    }

    /// <summary>
    /// Returns null for null metadata or an empty title list, so lookups can skip the dictionary
    /// entirely.
    /// </summary>
    private static Dictionary<(string ProviderName, string ExternalId), MetadataTitle>? BuildMetadataIndex(MetadataSnapshot? metadata)
    {
        if (metadata?.Titles is not { Count: > 0 })
        {
            return null;
        }

        var index = new Dictionary<(string ProviderName, string ExternalId), MetadataTitle>(ProviderExternalIdComparer.Instance);
        foreach (var title in metadata.Titles)
        {
            foreach (var link in title.Providers)
            {
                // TryAdd keeps the first title that lists a given provider link. A later title
                // with the same key is ignored rather than throwing.
                index.TryAdd((link.ProviderName, link.ExternalId), title);
            }
        }

        return index;
    }

    /// <summary>
    /// Discovers all supported titles across registered providers.
    /// </summary>
    public TelvirixResult<IReadOnlyList<GameInfo>> DetectAll()
    {
        // Each scanner is awaited in turn by blocking. A failed result, or one with a null value,
        // adds nothing.
        var scanItems = new List<ProviderScanItem>();
        foreach (var scanner in _scanners)
        {
            var scannerResult = scanner.ScanAsync().GetAwaiter().GetResult();
            if (scannerResult is { IsSuccess: true, Value: not null })
            {
                scanItems.AddRange(scannerResult.Value);
            }
        }

        // Exclusions are applied before mapping, so excluded items never get ids and never block
        // detectors.
        scanItems = ApplyExclusions(scanItems);
        var detectedTitles = MapToDetectedTitles(scanItems);
        // Detectors see every provider title, including ones without an executable. Their ids and
        // paths therefore still suppress matching detector titles, even though they are filtered
        // out on the next line.
        var detectorTitles = RunDetectors(detectedTitles);
        detectedTitles.AddRange(detectorTitles);
        var gameInfoList = GameInfoMapper.ToGameInfoList(detectedTitles.Where(HasExecutable));
        return TelvirixResult<IReadOnlyList<GameInfo>>.Success(gameInfoList);
    }
    
    /// <summary>
    /// Discovers titles progressively, yielding each title as soon as providers find it.
    /// Providers run in parallel; titles stream through a channel to the consumer.
    /// </summary>
    public async IAsyncEnumerable<GameInfo> DetectAllAsync([EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Fails fast before any scanner task is started.
        cancellationToken.ThrowIfCancellationRequested();

        // Holds every title read from the channel, including those without an executable, for
        // RunDetectors after the stream ends.
        var detectedTitles = new List<DetectedTitle>();
        // Many scanner tasks write and only the enumerating loop below reads. Unbounded means
        // writers never wait on a slow consumer.
        var channel = Channel.CreateUnbounded<DetectedTitle>(new UnboundedChannelOptions
        {
            SingleWriter = false,
            SingleReader = true
        });

        // Launch all scanners in parallel, each writing to the shared channel
        var scannerTasks = _scanners.Select(scanner => Task.Run(async () =>
        {
            // Exclusions and mapping run per scanner inside its task, not on a merged list as in
            // DetectAll. Each item maps independently, so the results per item match.
            cancellationToken.ThrowIfCancellationRequested();
            try
            {
                var result = await scanner.ScanAsync(cancellationToken);
                if (result is { IsSuccess: true, Value: not null })
                {
                    var filtered = ApplyExclusions(result.Value.ToList());
                    var titles = MapToDetectedTitles(filtered);
                    foreach (var title in titles)
                    {
                        await channel.Writer.WriteAsync(title, cancellationToken);
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation propagates so the task ends as canceled. Any other exception is
                // swallowed and that scanner simply contributes fewer titles.
                throw;
            }
            catch
            {
                // Individual scanner failure is non-fatal — other scanners continue.
            }
        }, cancellationToken)).ToArray();

        // Seal the channel when all scanners finish
        _ = Task.WhenAll(scannerTasks).ContinueWith(
            t => channel.Writer.Complete(t.IsFaulted ? t.Exception : null),
            CancellationToken.None,
            TaskContinuationOptions.None,
            TaskScheduler.Default);

        // Yield titles as they arrive from any scanner
        await foreach (var title in channel.Reader.ReadAllAsync(cancellationToken))
        {
            // Recorded before the executable check so detector skipping matches DetectAll.
            detectedTitles.Add(title);
            if (HasExecutable(title))
            {
                yield return GameInfoMapper.ToGameInfo(title);
            }
        }

        // Run detectors after all provider titles are known, so we can skip
        // detectors for titles already claimed by providers.
        var detectorTitles = RunDetectors(detectedTitles);
        // Detector titles are yielded only after the channel is completed, so they always follow
        // every provider title.
        foreach (var title in detectorTitles)
        {
            if (HasExecutable(title))
            {
                yield return GameInfoMapper.ToGameInfo(title);
            }
        }
    }

    /// <summary>
    /// Runs the whole synchronous detection and then searches the result, so its cost equals
    /// DetectAll.
    /// </summary>
    public TelvirixResult<GameInfo?> DetectByTitleId(int titleId)
    {
        // Zero and negative ids are rejected, which also covers ids GenerateAutoTitleId can never
        // produce.
        if (titleId <= 0)
        {
            return TelvirixResult<GameInfo?>.Failure(ErrorCode.InvalidArgument, "TitleId must be greater than zero.");
        }

        var allTitles = DetectAll();
        // A failed detection is reported as "not found" rather than as an error.
        if (!allTitles.IsSuccess || allTitles.Value is null)
        {
            return TelvirixResult<GameInfo?>.Success(null);
        }

        // If several titles share an id, the first in result order wins: provider titles in
        // scanner order, then detector titles.
        var match = allTitles.Value.FirstOrDefault(g => g.TitleId == titleId);
        return TelvirixResult<GameInfo?>.Success(match);
    }
    
    /// <summary>
    /// Discovers a single title by ID, stopping as soon as it is found.
    /// Avoids processing the full library when only one title is needed.
    /// </summary>
    public async Task<TelvirixResult<GameInfo?>> DetectByTitleIdAsync(int titleId, CancellationToken cancellationToken = default)
    {
        // Same argument check as DetectByTitleId, done before any scanner is started.
        if (titleId <= 0)
        {
            return TelvirixResult<GameInfo?>.Failure(ErrorCode.InvalidArgument, "TitleId must be greater than zero.");
        }

        // Returning inside the loop stops enumeration early. A title found only by a detector is
        // reached only after every provider title has been read.
        await foreach (var game in DetectAllAsync(cancellationToken))
        {
            if (game.TitleId == titleId)
            {
                return TelvirixResult<GameInfo?>.Success(game);
            }
        }

        return TelvirixResult<GameInfo?>.Success(null);
    }

    /// <summary>
    /// Turns scan items into DetectedTitles one for one, with no filtering or deduplication.
    /// </summary>
    private List<DetectedTitle> MapToDetectedTitles(List<ProviderScanItem> items)
    {
        var result = new List<DetectedTitle>();

        foreach (var item in items)
        {
            var metadataTitle = FindMetadataTitle(item);
            // Id precedence is the metadata title id, then the scanner's matched id, then a hash
            // of provider and external id.
            var telvirixTitleId = metadataTitle?.TelvirixTitleId
                ?? item.MatchedTitleId
                ?? GenerateAutoTitleId(item.ProviderName, item.ExternalId);
            var telvirixTitleName = metadataTitle?.TelvirixTitleName ?? item.TitleName;

            string? primary;
            IReadOnlyList<string> selected;

            // A main executable given by the provider bypasses scoring. Only the rendering-variant
            // list is built around it.
            if (item.MainExecutableLocation is not null)
            {
                primary = item.MainExecutableLocation;
                selected = CollectExecutablesForKnownPrimary(item, item.MainExecutableLocation);
            }
            else
            {
                (primary, selected) = SelectExecutables(item);
            }

            // ExecutableLocations keeps the provider's full, unfiltered list. IsConfirmed is true
            // only when a metadata title matched.
            result.Add(new DetectedTitle
            {
                TitleId = telvirixTitleId,
                TitleName = SanitizeTitleName(telvirixTitleName),
                ProviderName = item.ProviderName,
                ExternalId = item.ExternalId,
                AppType = metadataTitle?.AppType ?? item.AppType,
                ExecutableLocations = item.ExecutableLocations,
                MainExecutableLocation = primary,
                SelectedExecutableLocations = selected,
                InstallRootPath = item.BaseInstallDirectoryPath,
                CoverImageLocation = item.CoverImageLocation,
                IsConfirmed = metadataTitle is not null
            });
        }

        return result;
    }

    /// <summary>
    /// Deterministic for a given provider and external id, so the same title keeps its id across
    /// runs.
    /// </summary>
    internal static int GenerateAutoTitleId(string providerName, string externalId)
    {
        var key = $"{providerName}:{externalId}";
        var hash = XxHash32.HashToUInt32(System.Text.Encoding.UTF8.GetBytes(key));
        // rangeSize is 2147483647 - 1000000 = 2146483647, and the arithmetic is done in long. hash
        // % rangeSize lies in 0..2146483646, so the result lies in 1000000..2147483646 and always
        // fits in int. For example, hash 2146483647 gives 0 and so id 1000000. Auto ids never fall
        // below one million.
        const long rangeSize = int.MaxValue - 1000000;
        return (int)(1000000 + hash % rangeSize);
    }

    internal string? SelectMainExecutable(ProviderScanItem item)
    {
        // Runs the full selection and discards the selected list.
        return SelectExecutables(item).Primary;
    }

    internal (string? Primary, IReadOnlyList<string> Selected) SelectExecutables(ProviderScanItem item)
    {
        // With no executables there is nothing to choose; this is the only path that returns
        // before the metadata lookup.
        if (item.ExecutableLocations.Count == 0)
        {
            return (null, Array.Empty<string>());
        }

        var matchedTitle = FindMetadataTitle(item);
        var titleRules = matchedTitle?.ExecutableRules;

        // Accumulate exclude names from common (pipeline-level) and per-title rules.
        var excludeSet = BuildExcludeSet(titleRules);

        // Priority 1: explicit PreferredExecutableNames
        var preferredNames = titleRules?.PreferredExecutableNames;
        // Preferred names are compared to file names with extension, in listed order, taking the
        // first location per name. They are not checked against the exclude set.
        if (preferredNames is { Count: > 0 })
        {
            var matches = new List<string>();

            foreach (var preferredName in preferredNames)
            {
                var match = item.ExecutableLocations.FirstOrDefault(e =>
                    Path.GetFileName(e).Equals(preferredName, StringComparison.OrdinalIgnoreCase));
                if (match is not null && !matches.Contains(match, StringComparer.OrdinalIgnoreCase))
                {
                    matches.Add(match);
                }
            }

            // The first preferred name that is found becomes primary. If none is found, selection
            // falls through to filtering and scoring.
            if (matches.Count > 0)
            {
                var candidates = item.ExecutableLocations.Where(e => !excludeSet.Contains(Path.GetFileName(e))).ToList();
                var allMatches = MergeWithRenderingVariants(matches[0], matches, candidates);
                return (matches[0], allMatches);
            }
        }

        // Priority 2: filter non-launcher candidates
        var allCandidates = item.ExecutableLocations
            .Where(e => !excludeSet.Contains(Path.GetFileName(e)))
            .ToList();

        // Every location may be excluded, giving no primary even though executables exist.
        if (allCandidates.Count == 0)
        {
            return (null, Array.Empty<string>());
        }

        // A single remaining candidate is chosen without scoring or architecture checks.
        if (allCandidates.Count == 1)
        {
            var only = allCandidates[0];
            return (only, new[] { only });
        }

        // Priority 3: provider hint — the provider may record the executable
        // that was live at scan time. Surface it before heuristics.
        var providerHintExeName = item.ProviderHintExecutableName;

        // Priority 4: heuristic scoring
        var baseDirName = item.BaseInstallDirectoryPath is not null
            ? Path.GetFileName(item.BaseInstallDirectoryPath)
            : null;
        var titleName = item.TitleName;

        // OrderByDescending is a stable sort, so on equal scores the candidate listed earlier in
        // ExecutableLocations wins.
        var scored = allCandidates
            .Select(s => new { path = s, score = ScoreCandidate(s, baseDirName, titleName, providerHintExeName) })
            .OrderByDescending(e => e.score);

        // At least two candidates remain here, so First cannot throw.
        var best = scored.First();

        // Priority 5: architecture detection — if a 64-bit variant exists
        // alongside the best, prefer it
        var bestName = Path.GetFileNameWithoutExtension(best.path);
        var suffixes64 = new[] { "64", "x64", "win64", "_64", "_x64", "_win64", "-64", "-x64", "-win64", "64bit", "x64bit", "win64bit" };

        // The first 32-bit suffix in array order is stripped. For example, "Game32" becomes
        // "Game", and then "Game64" or "Game_x64" among the candidates replaces it as primary.
        // "Game_x86" strips "x86" to "Game_", which then matches "Game_x64" through the "x64"
        // suffix.
        var baseName = bestName;
        var x86Suffixes = new[] { "32", "x86", "win32", "_32", "_x86", "_win32", "-32", "-x86", "-win32", "32bit", "x86bit", "win32bit" };
        foreach (var sfx in x86Suffixes)
        {
            if (bestName.EndsWith(sfx, StringComparison.OrdinalIgnoreCase))
            {
                baseName = bestName[..^sfx.Length];
                break;
            }
        }

        // When the best name has no 32-bit suffix, its whole name is the base. "Game" can thus
        // still give way to "Game-Win64".
        var preferred64 = allCandidates.FirstOrDefault(e =>
            !string.Equals(e, best.path, StringComparison.OrdinalIgnoreCase) &&
            suffixes64.Any(sfix =>
                Path.GetFileNameWithoutExtension(e).Equals(baseName + sfix, StringComparison.OrdinalIgnoreCase)));

        var primary = preferred64 ?? best.path;

        // The selected list is drawn only from non-excluded candidates, grouped around the final
        // primary.
        return (primary, CollectRenderingVariants(primary, allCandidates));
    }

    /// <summary>
    /// Strips a known rendering-pipeline token from the end of a file name (sans extension).
    /// Returns the base name and whether a token was actually stripped.
    /// </summary>
    private static (string baseName, bool hadToken) StripRenderToken(string fileNameNoExt)
    {
        // Tokens form the outer loop, so every separator is tried for one token before the next
        // token is tried.
        foreach (var token in RenderTokens)
        {
            foreach (var sep in RenderTokenSeparators)
            {
                var suffix = sep + token;
                // The length check requires at least one character before the suffix, so a name
                // that is exactly a token such as "dx12" is left whole.
                if (fileNameNoExt.Length > suffix.Length &&
                    fileNameNoExt.EndsWith(suffix, StringComparison.OrdinalIgnoreCase))
                {
                    var baseName = fileNameNoExt[..^suffix.Length];
                    // For example, "Game-DX12" matches "-dx12" case-insensitively and returns
                    // ("Game", true). If the base would be one character, later separators and
                    // tokens are still tried.
                    if (baseName.Length >= 2) // guard against stripping "a" from "a_dx12"
                    {
                        return (baseName, true);
                    }
                }
            }
        }

        return (fileNameNoExt, false);
    }

    /// <summary>
    /// Scans candidates for files that share the same base name (minus rendering tokens)
    /// as the primary. Returns the primary plus any rendering variants, or just the primary
    /// if no variants exist.
    /// </summary>
    private static IReadOnlyList<string> CollectRenderingVariants(string primary, List<string> candidates)
    {
        // Example: primary "Game_dx12.exe" with candidates "Game_dx11.exe", "Game.exe" and
        // "Other.exe". The shared base "Game" matches the first three, a token is present, and the
        // result is [Game_dx12, Game_dx11, Game].
        var primaryBase = StripRenderToken(Path.GetFileNameWithoutExtension(primary)).baseName;

        var matches = candidates
            .Where(c => StripRenderToken(Path.GetFileNameWithoutExtension(c)).baseName
                .Equals(primaryBase, StringComparison.OrdinalIgnoreCase))
            .ToList();

        var hasVariants = matches.Any(c => StripRenderToken(Path.GetFileNameWithoutExtension(c)).hadToken);
        // Files that match only by identical base name with no rendering token are not treated as
        // variants, for example two "Game.exe" paths in different folders.
        if (matches.Count <= 1 || !hasVariants)
        {
            return [primary];
        }

        // The primary always comes first, even when it is not among the candidates. Other matches
        // follow in candidate order.
        var result = new List<string> { primary };
        result.AddRange(matches.Where(c => !string.Equals(c, primary, StringComparison.OrdinalIgnoreCase)));
        return result;
    }

    /// <summary>
    /// Union of pipeline-wide and per-title exclude names. It is matched case-insensitively against
    /// file names including their extension.
    /// </summary>
    private HashSet<string> BuildExcludeSet(MetadataExecutableRules? titleRules)
    {
        var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        var commonExclude = _metadata?.CommonExcludeExecutableNames;
        if (commonExclude is { Count: > 0 })
        {
            foreach (var name in commonExclude)
            {
                set.Add(name);
            }
        }

        var titleExclude = titleRules?.ExcludeExecutableNames;
        if (titleExclude is { Count: > 0 })
        {
            foreach (var name in titleExclude)
            {
                set.Add(name);
            }
        }

        return set;
    }

    /// <summary>
    /// Merges explicitly preferred executables with rendering variants found among candidates.
    /// If the primary already has rendering variants beyond those listed, append them.
    /// </summary>
    private static IReadOnlyList<string> MergeWithRenderingVariants(string primary, List<string> explicitMatches, List<string> candidates)
    {
        // Explicit matches stay first and in their listed order. Variants not already present are
        // appended after them.
        var variants = CollectRenderingVariants(primary, candidates);
        if (variants.Count <= 1)
        {
            return explicitMatches;
        }

        var result = new List<string>(explicitMatches);
        foreach (var v in variants)
        {
            if (!result.Contains(v, StringComparer.OrdinalIgnoreCase))
            {
                result.Add(v);
            }
        }

        return result;
    }

    /// <summary>
    /// Builds the selected list around a primary the provider already fixed, applying the same
    /// exclude rules as SelectExecutables.
    /// </summary>
    private IReadOnlyList<string> CollectExecutablesForKnownPrimary(ProviderScanItem item, string primary)
    {
        var matchedTitle = FindMetadataTitle(item);
        var titleRules = matchedTitle?.ExecutableRules;

        var excludeSet = BuildExcludeSet(titleRules);
        var candidates = item.ExecutableLocations
            .Where(e => !excludeSet.Contains(Path.GetFileName(e)))
            .ToList();

        // The primary is put back even if its name is excluded or it was missing from the
        // locations, so it always heads the result.
        if (!candidates.Contains(primary, StringComparer.OrdinalIgnoreCase))
        {
            candidates.Add(primary);
        }

        return CollectRenderingVariants(primary, candidates);
    }

    private static string SanitizeTitleName(string name)
    {
        // Strip ™, ®, © and trim — provider API titles often carry these
        return name.Replace("™", "").Replace("®", "").Replace("©", "").Trim();
    }

    /// <summary>
    /// Scores are additive. Example: "...\Foo\Binaries\Foo-Win64-Shipping.exe" with base directory
    /// and title "Foo" gets +50 (directory), +45 (title), +40 (shipping) and +30 (Binaries), for
    /// 165. "Foo\FooLauncher.exe" gets 50 + 45 - 50 = 45.
    /// </summary>
    private static int ScoreCandidate(string exePath, string? baseDirName, string titleName, string? providerHintExeName = null)
    {
        var score = 0;
        var fileNameWithoutExt = Path.GetFileNameWithoutExtension(exePath);
        var dirPath = Path.GetDirectoryName(exePath);

        // Provider hint — boost the exe the provider actually registered
        if (!string.IsNullOrEmpty(providerHintExeName) &&
            Path.GetFileName(exePath).Equals(providerHintExeName, StringComparison.OrdinalIgnoreCase))
        {
            score += 25;
        }

        // Base directory name matching
        if (!string.IsNullOrEmpty(baseDirName))
        {
            // Spaces, dashes and underscores are removed from both names before a containment test
            // in either direction. A trailing separator on the install path makes Path.GetFileName
            // return empty, which skips this bonus.
            var normalizedBaseDir = baseDirName.Replace(" ", "").Replace("-", "").Replace("_", "");
            var normalizedExeName = fileNameWithoutExt.Replace(" ", "").Replace("-", "").Replace("_", "");

            if (normalizedExeName.Contains(normalizedBaseDir, StringComparison.OrdinalIgnoreCase) ||
                normalizedBaseDir.Contains(normalizedExeName, StringComparison.OrdinalIgnoreCase))
            {
                score += 50;
            }
        }

        // Title name matching
        if (!string.IsNullOrEmpty(titleName))
        {
            var normalizedTitle = titleName.Replace(" ", "").Replace("-", "").Replace("_", "").Replace(":", "").Replace("'", "");
            // The title also drops colons and apostrophes, and the executable name drops dots,
            // before the two-way containment test.
            var normalizedExeName = fileNameWithoutExt.Replace(" ", "").Replace("-", "").Replace("_", "").Replace(".", "");

            if (normalizedExeName.Contains(normalizedTitle, StringComparison.OrdinalIgnoreCase) ||
                normalizedTitle.Contains(normalizedExeName, StringComparison.OrdinalIgnoreCase))
            {
                score += 45;
            }
        }

        // Common game naming patterns: "Game-Win64-Shipping"
        if (fileNameWithoutExt.EndsWith("Win64-Shipping", StringComparison.OrdinalIgnoreCase))
        {
            score += 40;
        }

        // Directory structure indicators
        if (!string.IsNullOrEmpty(dirPath))
        {
            // Only the immediate parent folder is examined, not deeper ancestors.
            var parentDirName = Path.GetFileName(dirPath);

            // Common game directory names
            if (parentDirName.Equals("bin", StringComparison.OrdinalIgnoreCase) ||
                parentDirName.Equals("Binaries", StringComparison.OrdinalIgnoreCase) ||
                parentDirName.Equals("x64", StringComparison.OrdinalIgnoreCase) ||
                parentDirName.Equals("Win64", StringComparison.OrdinalIgnoreCase) ||
                parentDirName.Equals("_retail_", StringComparison.OrdinalIgnoreCase))
            {
                score += 30;
            }

            // If parent directory matches exe name exactly, that's likely the main game folder
            if (parentDirName.Equals(fileNameWithoutExt, StringComparison.OrdinalIgnoreCase))
            {
                score += 15;
            }
        }

        // Names containing "game" are likely the main executable
        if (fileNameWithoutExt.Contains("game", StringComparison.OrdinalIgnoreCase))
        {
            score += 15;
        }

        // Strong penalty for explicit launcher/wrapper names
        if (fileNameWithoutExt.Contains("launcher", StringComparison.OrdinalIgnoreCase))
        {
            // Several penalties can stack. For example, "GameLauncherSetup" gets +15 for "game",
            // -50 for "launcher" and -20 for "setup".
            score -= 50;
        }

        // Moderate penalty for names that are rarely the primary game (even if accurate)
        if (fileNameWithoutExt.Contains("bootstrapper", StringComparison.OrdinalIgnoreCase) ||
            fileNameWithoutExt.Contains("server", StringComparison.OrdinalIgnoreCase) ||
            fileNameWithoutExt.Contains("handler", StringComparison.OrdinalIgnoreCase) ||
            fileNameWithoutExt.StartsWith("test", StringComparison.OrdinalIgnoreCase))
        {
            score -= 15;
        }

        // Moderate penalty for utility/config/installer executables
        if (fileNameWithoutExt.Contains("config", StringComparison.OrdinalIgnoreCase) ||
            fileNameWithoutExt.Contains("setup", StringComparison.OrdinalIgnoreCase) ||
            fileNameWithoutExt.Contains("install", StringComparison.OrdinalIgnoreCase) ||
            fileNameWithoutExt.Contains("update", StringComparison.OrdinalIgnoreCase) ||
            fileNameWithoutExt.Contains("redist", StringComparison.OrdinalIgnoreCase))
        {
            score -= 20;
        }

        // Prefer shorter/simpler names (game.exe vs game.launcher.exe)
        if (fileNameWithoutExt.Contains('.'))
        {
            score -= 2; // Small penalty, not a strong signal on its own
        }

        return score;
    }

    private MetadataTitle? FindMetadataTitle(ProviderScanItem item)
    {
        // Null when no metadata index exists or no title lists this provider link.
        return _metadataIndex?.GetValueOrDefault((item.ProviderName, item.ExternalId));
    }

    /// <summary>
    /// Evaluates metadata detection actions for titles that did not match any provider scanner result.
    /// This handles local/sideloaded titles that have no network API identity.
    /// </summary>
    private List<DetectedTitle> RunDetectors(List<DetectedTitle> alreadyDetected)
    {
        // Without a registry or metadata titles, nothing beyond provider results can be detected.
        if (_detectorRegistry is null || _metadata?.Titles is not { Count: > 0 })
        {
            return [];
        }

        // Metadata titles whose id a provider already produced are skipped without running any
        // detector.
        var detectedTitleIds = new HashSet<int>(alreadyDetected.Select(t => t.TitleId));
        var scannerPaths = BuildScannerPathIndex(alreadyDetected);
        var results = new List<DetectedTitle>();

        foreach (var metadataTitle in _metadata.Titles)
        {
            if (metadataTitle.DetectionActions is not { Count: > 0 } || detectedTitleIds.Contains(metadataTitle.TelvirixTitleId))
            {
                continue;
            }

            var detection = TryRunDetectionActions(metadataTitle);
            // A detection is dropped when its executable or install directory is already among the
            // provider titles' paths.
            if (detection is null || IsPathAlreadyClaimed(detection.Value.Detection, scannerPaths))
            {
                continue;
            }

            // The detection method name stands in as provider name, and the title id text as
            // external id.
            results.Add(new DetectedTitle
            {
                TitleId = metadataTitle.TelvirixTitleId,
                TitleName = SanitizeTitleName(metadataTitle.TelvirixTitleName),
                ProviderName = detection.Value.Method.ToString(),
                ExternalId = metadataTitle.TelvirixTitleId.ToString(),
                AppType = metadataTitle.AppType,
                ExecutableLocations = new[] { detection.Value.Detection.ExecutablePath },
                MainExecutableLocation = detection.Value.Detection.ExecutablePath,
                SelectedExecutableLocations = new[] { detection.Value.Detection.ExecutablePath },
                InstallRootPath = detection.Value.Detection.InstallDirectory,
                IsConfirmed = true
            });
        }

        return results;
    }

    private (DetectionMethod Method, DetectionResult Detection)? TryRunDetectionActions(MetadataTitle title)
    {
        Debug.Assert(_detectorRegistry is not null, "Registry is not null per RunDetectors early return");

        // Lower Priority values run first. Ties keep the order of the metadata list because
        // OrderBy is stable.
        var sortedActions = title.DetectionActions.OrderBy(a => a.Priority);
        foreach (var action in sortedActions)
        {
            // Actions whose method has no registered detector are skipped, not treated as
            // failures.
            var detector = _detectorRegistry.Get(action.Method);
            if (detector is null)
            {
                continue;
            }

            try
            {
                // The first non-null result ends the search. Later actions for this title are not
                // tried.
                var result = detector.TryDetect(action);
                if (result is not null)
                {
                    return (action.Method, result);
                }
            }
            catch (Exception ex)
            {
                // A throwing detector only moves on to the next action. Debug.WriteLine produces
                // output only in builds with DEBUG defined.
                Debug.WriteLine($"[TELVIRIX] Detector {action.Method} failed for title {title.TelvirixTitleId}: {ex.Message}");
            }
        }

        return null;
    }

    private static bool HasExecutable(DetectedTitle title)
    {
        // Either a non-blank main executable or at least one listed location is enough to count.
        return !string.IsNullOrWhiteSpace(title.MainExecutableLocation) ||
               title.ExecutableLocations.Count > 0;
    }

    /// <summary>
    /// Removes provider scan items that appear in the user's exclude list.
    /// </summary>
    private List<ProviderScanItem> ApplyExclusions(List<ProviderScanItem> items)
    {
        // With no exclusions the same list instance is returned. Otherwise a new filtered list is
        // built.
        if (_metadata?.Exclusions is not { Count: > 0 })
        {
            return items;
        }

        // Uses the same key comparer as the metadata index, so exclusions and metadata lookups
        // match keys identically.
        var exclusionSet = new HashSet<(string ProviderName, string ExternalId)>(
            _metadata.Exclusions.Select(e => (e.ProviderName, e.ExternalId)),
            ProviderExternalIdComparer.Instance);

        var filtered = items.Where(item =>
            !exclusionSet.Contains((item.ProviderName, item.ExternalId))).ToList();

        return filtered;
    }

    /// <summary>
    /// Indexes paths already claimed by scanner results, so detectors can skip
    /// titles whose installation overlaps with an existing provider scan match.
    /// </summary>
    private static HashSet<string> BuildScannerPathIndex(List<DetectedTitle> scannerTitles)
    {
        var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var title in scannerTitles)
        {
            if (!string.IsNullOrEmpty(title.MainExecutableLocation))
            {
                // Paths are made absolute so relative and absolute forms of one file compare
                // equal.
                set.Add(Path.GetFullPath(title.MainExecutableLocation));
            }

            if (!string.IsNullOrEmpty(title.InstallRootPath))
            {
                // Trailing separators are trimmed so "C:\Games\Foo\" and "C:\Games\Foo" give the
                // same entry, matching the form IsPathAlreadyClaimed builds.
                set.Add(Path.GetFullPath(title.InstallRootPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
            }

            foreach (var loc in title.ExecutableLocations)
            {
                if (!string.IsNullOrEmpty(loc))
                {
                    set.Add(Path.GetFullPath(loc));
                }
            }
        }
        return set;
    }

    private static bool IsPathAlreadyClaimed(DetectionResult detection, HashSet<string> scannerPaths)
    {
        // Matching is exact after normalisation. A detector's executable inside a provider's
        // install root but not listed is not claimed by this check.
        if (!string.IsNullOrEmpty(detection.ExecutablePath) &&
            scannerPaths.Contains(Path.GetFullPath(detection.ExecutablePath)))
        {
            return true;
        }

        if (!string.IsNullOrEmpty(detection.InstallDirectory))
        {
            // An install directory nested below a provider's root, such as "C:\Games\Foo\Bin"
            // against "C:\Games\Foo", does not count as claimed.
            var normalizedInstall = Path.GetFullPath(detection.InstallDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (scannerPaths.Contains(normalizedInstall))
            {
                return true;
            }
        }

        return false;
    }
}
