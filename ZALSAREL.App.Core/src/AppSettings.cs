namespace ZALSAREL.App;

/// <summary>
/// Settings of this run of the app, taken from its command line ("-s": start silently, in the
/// tray, with no window).
/// </summary>
internal sealed class AppSettings
{
    public bool SilentStart { get; set; }
}
