namespace ZALSAREL.Logging;

/// <summary>
/// The source where the log is coming from.
/// </summary>
public enum LogSource : int
{
    /// <summary>
    /// Ordinals are implicit from 0; add new sources at the end so stored values keep their
    /// meaning.
    /// </summary>
    Application,
    Service,
    Test,
    Overlay
}
