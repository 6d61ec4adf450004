namespace ZALSAREL.App.Extensions.Display;

/// <summary>
/// The power saving settings of the display that the Display page shows.
/// </summary>
public sealed partial class DisplayPagePowerSavingPane : DisplayPagePaneT<DisplayPagePowerSavingPane>
{
    public DisplayPagePowerSavingPane()
    {
        LoadComponent(nameof(DisplayPagePowerSavingPane));
    }
}
