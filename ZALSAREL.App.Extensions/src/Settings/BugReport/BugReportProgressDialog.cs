using Microsoft.UI.Xaml.Controls;

namespace ZALSAREL.App.Extensions.Settings.BugReport;

/// <summary>
/// The dialog that shows a submission's progress; its content binds to the bug-report view model.
/// </summary>
public sealed partial class BugReportProgressDialog : ContentDialog
{
    public BugReportProgressDialog(SettingsBugReportViewModel viewModel)
    {
        ViewModel = viewModel;
        DataContext = viewModel;
    }

    public SettingsBugReportViewModel ViewModel { get; }
}
