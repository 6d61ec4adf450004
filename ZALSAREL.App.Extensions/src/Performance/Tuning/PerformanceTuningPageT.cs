namespace ZALSAREL.App.Extensions.Performance.Tuning;

/// <summary>
/// Ties the tuning page to its view model through the shared SubPageT base.
/// </summary>
public abstract class PerformanceTuningPageT(PerformanceTuningViewModel viewModel, IServiceProvider services)
    : SubPageT<PerformanceTuningPage, PerformanceTuningViewModel>(viewModel, services)
{
}
