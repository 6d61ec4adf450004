/*
 * Holds one app's numeric id, title, install folder name and manifest path, all required at
 * construction.
 */
namespace TELVIRIX.Providers.Steam;

internal sealed class SteamAppManifest
{
    public required int AppId { get; init; }
    public required string Name { get; init; }
    public required string InstallDir { get; init; }
    public required string ManifestPath { get; init; }
}
