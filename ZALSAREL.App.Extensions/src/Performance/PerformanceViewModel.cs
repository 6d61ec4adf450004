/*
 * Builds one PerformanceContext lazily and hands that same instance to the metrics and tuning
 * sub-pages as the navigation parameter, so both see the same adapters and the same chosen
 * adapter.
 */
using CommunityToolkit.Mvvm.Input;
using ZALSAREL.App.Extensions.Performance.Metrics;
using ZALSAREL.App.Extensions.Performance.Tuning;
using ZALSAREL.App.Navigation;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Performance;

/// <summary>
/// The Performance page: its adapters, and the metrics and tuning sub-pages that share them.
/// </summary>
public sealed partial class PerformanceViewModel(IServiceProvider services) : NavigationViewModel<PerformanceViewModel>(services)
{
    private PerformanceContext? _context;

    /// <summary>
    /// Created on first use and kept, so each navigation passes the same context.
    /// </summary>
    public PerformanceContext Context => _context ??= new PerformanceContext(Services);

    public string MetricsText => Resources.GetString(TranslationIds.Performance_Metrics_Text);

    public string TuningText => Resources.GetString(TranslationIds.Performance_Tuning_Text);

    [RelayCommand]
    private Task OpenMetrics() => Navigation.Navigate(typeof(PerformanceMetricsPage), Context);

    [RelayCommand]
    private Task OpenTuning() => Navigation.Navigate(typeof(PerformanceTuningPage), Context);
}
