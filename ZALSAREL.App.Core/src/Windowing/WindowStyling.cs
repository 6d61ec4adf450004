using Windows.UI;

namespace ZALSAREL.App.Windowing.DesktopWindow;

/// <summary>
/// Colours of the native window frame; the main window's border matches its title bar.
/// </summary>
internal static class WindowStyling
{
    public static class BorderColor
    {
        public static readonly Color Main = Color.FromArgb(255, 7, 13, 45);
    }
}
