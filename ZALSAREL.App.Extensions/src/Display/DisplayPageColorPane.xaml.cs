namespace ZALSAREL.App.Extensions.Display;

/// <summary>
/// The color settings of the display that the Display page shows.
/// </summary>
public sealed partial class DisplayPageColorPane : DisplayPageColorPaneT
{
    public DisplayPageColorPane()
    {
        LoadComponent(nameof(DisplayPageColorPane));
    }
}
