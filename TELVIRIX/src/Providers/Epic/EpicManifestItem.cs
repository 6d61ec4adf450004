/*
 * Holds the fields describing one installed title, each set only at construction through init
 * accessors; the members marked required must be supplied, while the executable, version and
 * categories default to empty.
 */
namespace TELVIRIX.Providers.Epic;

internal sealed class EpicManifestItem
{
    public required string DisplayName { get; init; }
    public required string InstallLocation { get; init; }
    public required string AppName { get; init; }
    public required string CatalogNamespace { get; init; }
    public required string CatalogItemId { get; init; }
    public string LaunchExecutable { get; init; } = "";
    public string AppVersionString { get; init; } = "";
    public required string MainGameAppName { get; init; }
    public IReadOnlyList<string> AppCategories { get; init; } = Array.Empty<string>();
    public bool bIsIncompleteInstall { get; init; }
}
