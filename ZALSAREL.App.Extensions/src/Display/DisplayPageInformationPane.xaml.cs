namespace ZALSAREL.App.Extensions.Display;

/// <summary>
/// The information settings of the display that the Display page shows.
/// </summary>
public sealed partial class DisplayPageInformationPane : DisplayPageInformationPaneT
{
    public DisplayPageInformationPane()
    {
        LoadComponent(nameof(DisplayPageInformationPane));
    }
}
