namespace ZALSAREL;

/// <summary>
/// Fixed names shared by the main app and the overlay, so both processes must agree on them.
/// </summary>
public static class AppInformation
{
    /// <summary>
    /// The name of the main app.
    /// </summary>
    public const string kAppName = "PelveRio";

    /// <summary>
    /// The name of the overlay app.
    /// </summary>
    public const string kOverlayName = "PelveRio.Overlay";

    /// <summary>
    /// The name of the overlay ready event. This should be appended with the process id.
    /// </summary>
    public const string kOverlayReadyEventName = "PelveRio.Overlay.Ready.{0}";
}
