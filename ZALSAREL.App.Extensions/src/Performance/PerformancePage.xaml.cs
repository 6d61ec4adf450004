using Microsoft.UI.Xaml;

namespace ZALSAREL.App.Extensions.Performance;

/// <summary>
/// The Performance page: the entries that open its sub-pages.
/// </summary>
public sealed partial class PerformancePage : PerformancePageT
{
    public PerformancePage(PerformanceExtension extension, PerformanceViewModel viewModel, IServiceProvider services) : base(extension, viewModel, services)
    {
        InitializeComponent();
    }

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Performance/PerformancePage.xaml"));
}
