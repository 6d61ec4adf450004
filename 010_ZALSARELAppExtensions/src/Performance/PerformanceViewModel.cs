using CommunityToolkit.Mvvm.Input;
using ZALSAREL.App.Extensions.Performance.Tuning;
using ZALSAREL.App.Navigation;

namespace ZALSAREL.App.Extensions.Performance;

/// <summary>
/// The Performance page: its adapters, and the metrics and tuning sub-pages that share them.
/// </summary>
public sealed partial class PerformanceViewModel(IServiceProvider services) : NavigationViewModel<PerformanceViewModel>(services)
{
    private PerformanceContext? _context;

    public PerformanceContext Context => _context ??= new PerformanceContext(Services);

    [RelayCommand]
    private Task OpenTuning() => Navigation.Navigate(typeof(PerformanceTuningPage), Context);
}
