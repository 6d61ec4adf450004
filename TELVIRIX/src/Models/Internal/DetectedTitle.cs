/*
 * Immutable record for one detected title, carrying its id, name, provider, external id and app
 * type, which must be set at creation. The executable lists default to empty, and the paths, cover
 * image and confirmation flag are optional.
 */
using TELVIRIX.Common;

namespace TELVIRIX.Models.Internal;

internal sealed record DetectedTitle
{
    public required int TitleId { get; init; }

    public required string TitleName { get; init; }

    public required string ProviderName { get; init; }

    public required string ExternalId { get; init; }

    public required AppType AppType { get; init; }

    public IReadOnlyList<string> ExecutableLocations { get; init; } = [];

    public string? MainExecutableLocation { get; init; }

    public IReadOnlyList<string> SelectedExecutableLocations { get; init; } = [];

    public string? InstallRootPath { get; init; }

    public string? CoverImageLocation { get; init; }

    public bool IsConfirmed { get; init; }
}
