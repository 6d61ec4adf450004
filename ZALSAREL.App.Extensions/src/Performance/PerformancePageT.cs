namespace ZALSAREL.App.Extensions.Performance;

/// <summary>
/// Base for the Performance page, binding it to PerformanceExtension and PerformanceViewModel.
/// </summary>
public abstract class PerformancePageT(PerformanceExtension extension, PerformanceViewModel viewModel, IServiceProvider services)
    : ExtensionPageT<PerformanceExtension, PerformancePage, PerformanceViewModel>(extension, viewModel, services)
{
}
