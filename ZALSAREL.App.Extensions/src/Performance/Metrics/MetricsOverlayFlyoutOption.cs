using Microsoft.UI.Xaml.Media;

namespace ZALSAREL.App.Extensions.Performance.Metrics;

/// <summary>
/// One choice of the overlay menu on the metrics page (a position, a display or a GPU): a radio
/// button whose selection applies the choice.
/// </summary>
public class MetricsOverlayFlyoutOption(string text, bool isSelected, Action select, Geometry? iconGeometry = null) : Notifier
{
    private bool _isSelected = isSelected;

    public string Text { get; } = text;

    public Geometry? IconGeometry { get; } = iconGeometry;

    /// <summary>
    /// Selecting the option applies it; clearing it (another option was chosen) does nothing more.
    /// </summary>
    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            if (SetProperty(ref _isSelected, value) && value)
            {
                select();
            }
        }
    }
}
