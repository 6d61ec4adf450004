/*
 * Declares the metric options sub-page and its base over SubPageT, which pairs the page with its
 * view model and services. The constructor loads the page's XAML, and Title supplies the page's
 * localized heading.
 */
using Microsoft.UI.Xaml;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Performance.MetricOptions;

/// <summary>
/// The base only passes the view model and services on and adds no members.
/// </summary>
public abstract class PerformanceMetricOptionsPageT(PerformanceMetricOptionsViewModel viewModel, IServiceProvider services)
    : SubPageT<PerformanceMetricOptionsPage, PerformanceMetricOptionsViewModel>(viewModel, services)
{
}

/// <summary>
/// The metric options page: its metrics and overlay panes.
/// </summary>
public sealed partial class PerformanceMetricOptionsPage : PerformanceMetricOptionsPageT
{
    public PerformanceMetricOptionsPage(PerformanceMetricOptionsViewModel viewModel, IServiceProvider services)
        : base(viewModel, services)
    {
        InitializeComponent();
    }

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Performance/MetricOptions/PerformanceMetricOptionsPage.xaml"));

    /// <summary>
    /// The title is looked up in the resources on every read and is not cached.
    /// </summary>
    public override string Title => Services.Resources.GetString(TranslationIds.Performance_MetricOptions_MetricOptionsTitle_Text);
}
