/*
 * Declares the overlay pane and its generic base, binding the pane to the metric options view
 * model. Its constructor loads the matching XAML file from the package.
 */
using Microsoft.UI.Xaml;

namespace ZALSAREL.App.Extensions.Performance.MetricOptions;

public abstract partial class PerformanceMetricOptionsOverlayPaneT : PagePaneT<PerformanceMetricOptionsOverlayPane, PerformanceMetricOptionsViewModel>
{
}

/// <summary>
/// The overlay appearance and placement pane of the metric options page.
/// </summary>
public sealed partial class PerformanceMetricOptionsOverlayPane : PerformanceMetricOptionsOverlayPaneT
{
    public PerformanceMetricOptionsOverlayPane()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The path mirrors the source folder of this pane's XAML file.
    /// </summary>
    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Performance/MetricOptions/PerformanceMetricOptionsOverlayPane.xaml"));
}
