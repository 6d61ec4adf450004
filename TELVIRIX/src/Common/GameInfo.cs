using TELVIRIX.Data.Database.Models;

namespace TELVIRIX.Common;

/// <summary>
/// A catalogue title as callers see it, with what its last detection found.
/// </summary>
public class GameInfo
{
    internal GameInfo(Game game)
    {
        TitleId = game.TitleId;
        TitleName = game.TitleName;
        AppType = game.AppType;
        // The stored location holds every executable found, joined with the path separator; the
        // first is the main one.
        ExecutableLocations = game.TelvirixGameDetectionStatus?.ExecutableLocation?
            .Split(Path.PathSeparator, StringSplitOptions.RemoveEmptyEntries) ?? [];
        ExecutableLocation = ExecutableLocations.FirstOrDefault();
        InstallRootPath = game.TelvirixGameDetectionStatus?.InstallRootPath;
        CoverImageLocation = game.TelvirixGameDetectionStatus?.CoverImageLocation;
    }

    public int TitleId { get; }

    public string TitleName { get; }

    public AppType AppType { get; }

    public string? ExecutableLocation { get; }

    public IReadOnlyList<string> ExecutableLocations { get; }

    public string? InstallRootPath { get; }

    public string? CoverImageLocation { get; }
}
