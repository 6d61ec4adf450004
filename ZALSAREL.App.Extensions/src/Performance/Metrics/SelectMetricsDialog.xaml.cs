using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace ZALSAREL.App.Extensions.Performance.Metrics;

/// <summary>
/// The dialog that chooses the metrics of the Performance page and the overlay (<see cref="SelectMetricsDialogViewModel"/>);
/// its primary button applies the choice.
/// </summary>
public sealed partial class SelectMetricsDialog : ContentDialog
{
    public SelectMetricsDialogViewModel ViewModel => (SelectMetricsDialogViewModel)DataContext;

    public SelectMetricsDialog(SelectMetricsDialogViewModel viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;
    }

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Performance/Metrics/SelectMetricsDialog.xaml"));
}
