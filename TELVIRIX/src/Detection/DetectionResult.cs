using TELVIRIX.Common;

namespace TELVIRIX.Detection;

/// <summary>
/// Represents the result of a game detection attempt
/// </summary>
public class DetectionResult
{
    /// <summary>
    /// Starts empty, never null; the first entry is used for icon extraction.
    /// </summary>
    public List<string> ExecutableLocations { get; set; } = [];
    public string? CoverImageLocation { get; set; }
    public byte[]? IconBitmap { get; set; }
    public string? InstallRootPath { get; set; }
}
