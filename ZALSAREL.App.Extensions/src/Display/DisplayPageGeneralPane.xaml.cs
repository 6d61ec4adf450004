namespace ZALSAREL.App.Extensions.Display;

/// <summary>
/// The general settings of the display that the Display page shows.
/// </summary>
public sealed partial class DisplayPageGeneralPane : DisplayPageGeneralPaneT
{
    public DisplayPageGeneralPane()
    {
        LoadComponent(nameof(DisplayPageGeneralPane));
    }
}
