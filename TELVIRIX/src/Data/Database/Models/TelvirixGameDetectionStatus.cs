using TELVIRIX.Data.ApiConnection;

namespace TELVIRIX.Data.Database.Models;

/// <summary>
/// What the last successful detection of a title found, and which action found it.
/// </summary>
public class TelvirixGameDetectionStatus
{
    public TelvirixGameDetection? DetectedByAction { get; set; }

    public string? InstallRootPath { get; set; }

    /// <summary>
    /// Every executable found, joined with <see cref="Path.PathSeparator"/>.
    /// </summary>
    public string? ExecutableLocation { get; set; }

    public List<GameStartupArgument>? StartupArguments { get; set; }

    public string? CoverImageLocation { get; set; }

    public byte[]? IconBitmap { get; set; }
}
