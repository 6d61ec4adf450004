using ZALSAREL.App.Extensions.Profiles;
using ZALSAREL.Resources;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;

namespace ZALSAREL.App.Extensions.Settings.BugReport;

public sealed partial class SettingsBugReportPage : SettingsBugReportPageT
{
    public SettingsBugReportPage(SettingsBugReportViewModel viewModel, IServiceProvider services) : base(viewModel, services) {
        this.InitializeComponent();
    }

    public override string Title => Services.Resources.GetString(TranslationIds.SETTINSGS_BUG_REPORT_TITLE);

    private void BreadcrumbBar_OnItemClicked(BreadcrumbBar sender, BreadcrumbBarItemClickedEventArgs args)
    {
        // A crumb with no command, or whose command cannot run now, is ignored rather than
        // navigated.
        if (args.Item is ProfileCrumb crumb && (crumb.NavigateCommand?.CanExecute(null) ?? false)) {
            crumb.NavigateCommand.Execute(null);
        }
    }

    /// <summary>
    /// Focusing the box re-checks the given name; the surname box does the same below.
    /// </summary>
    private void GivenNameTextBox_GotFocus(object sender, RoutedEventArgs e)
    {
        ViewModel?.RevalidateGivenName();
    }

    private void SurnameTextBox_GotFocus(object sender, RoutedEventArgs e)
    {
        ViewModel?.RevalidateSurname();
    }
}
