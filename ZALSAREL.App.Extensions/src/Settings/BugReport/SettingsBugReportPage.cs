/*
 * Loads the "Bug report" settings sub-page from its XAML and wires its events: breadcrumb clicks
 * run the clicked crumb's navigate command, and focusing the given-name or surname box asks the
 * view model to revalidate that field.
 */
using ZALSAREL.App.Extensions.Profiles;
using ZALSAREL.Resources;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;

namespace ZALSAREL.App.Extensions.Settings.BugReport;

/// <summary>
/// Base for the settings sub-page "Bug report", binding it to its view model.
/// </summary>
public abstract class SettingsBugReportPageT(SettingsBugReportViewModel viewModel, IServiceProvider services)
    : SubPageT<SettingsBugReportPage, SettingsBugReportViewModel>(viewModel, services)
{
}

public sealed partial class SettingsBugReportPage : SettingsBugReportPageT
{
    public SettingsBugReportPage(SettingsBugReportViewModel viewModel, IServiceProvider services) : base(viewModel, services) {
        this.InitializeComponent();
    }

    public override string Title => Services.Resources.GetString(TranslationIds.Settings_Support_BugReport_Text);

    /// <summary>
    /// FindName only finds these named elements after LoadComponent has loaded the XAML, so the
    /// handlers must be attached after it.
    /// </summary>
    private void InitializeComponent()
    {
        Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Settings/BugReport/SettingsBugReportPageT.xaml"));
        ((BreadcrumbBar)FindName("Breadcrumb")).ItemClicked += BreadcrumbBar_OnItemClicked;
        ((TextBox)FindName("GivenNameTextBox")).GotFocus += GivenNameTextBox_GotFocus;
        ((TextBox)FindName("SurnameTextBox")).GotFocus += SurnameTextBox_GotFocus;
    }

    private void BreadcrumbBar_OnItemClicked(BreadcrumbBar sender, BreadcrumbBarItemClickedEventArgs args)
    {
        // Items that are not a ProfileCrumb, a null command, or CanExecute returning false all
        // leave the click ignored.
        if (args.Item is ProfileCrumb crumb && (crumb.NavigateCommand?.CanExecute(null) ?? false)) {
            crumb.NavigateCommand.Execute(null);
        }
    }

    private void GivenNameTextBox_GotFocus(object sender, RoutedEventArgs e)
    {
        // When no view model is set, the focus event does nothing.
        ViewModel?.RevalidateGivenName();
    }

    private void SurnameTextBox_GotFocus(object sender, RoutedEventArgs e)
    {
        ViewModel?.RevalidateSurname();
    }
}
