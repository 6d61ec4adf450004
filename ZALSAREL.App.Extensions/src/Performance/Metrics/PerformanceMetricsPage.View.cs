using Microsoft.UI.Xaml;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Performance.Metrics;

/// <summary>
/// The live metrics page of <see cref="PerformanceMetricsViewModel"/>. (Its generated binding code,
/// PerformanceMetricsPage.xaml.cs, .g.cs, .xaml.g.cs, .ElementBindings.g.cs, .ElementBindingsCore.g.cs
/// and .ElementTrackingAndRootBindings.g.cs, stays out of the build; PerformanceMetricsPage.xaml
/// binds the same members.)
/// </summary>
public sealed partial class PerformanceMetricsPage : PerformanceMetricsPageT
{
    public PerformanceMetricsPage(PerformanceMetricsViewModel viewModel, IServiceProvider services)
        : base(viewModel, services)
    {
        InitializeComponent();
    }

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Performance/Metrics/PerformanceMetricsPage.xaml"));

    public override string Title => Services.Resources.GetString(TranslationIds.Performance_Metrics_Title_Text);
}
