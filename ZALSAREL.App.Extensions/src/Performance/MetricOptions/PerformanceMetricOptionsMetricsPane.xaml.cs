/*
 * Declares the metrics pane together with its generic base, which ties the pane to the metric
 * options view model. The constructor loads the pane's XAML from its packaged path.
 */
using Microsoft.UI.Xaml;

namespace ZALSAREL.App.Extensions.Performance.MetricOptions;

public abstract partial class PerformanceMetricOptionsMetricsPaneT : PagePaneT<PerformanceMetricOptionsMetricsPane, PerformanceMetricOptionsViewModel>
{
}

/// <summary>
/// The metric timing pane of the metric options page.
/// </summary>
public sealed partial class PerformanceMetricOptionsMetricsPane : PerformanceMetricOptionsMetricsPaneT
{
    public PerformanceMetricOptionsMetricsPane()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The URI has to match the XAML file's location in the package, or the load fails.
    /// </summary>
    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Performance/MetricOptions/PerformanceMetricOptionsMetricsPane.xaml"));
}
