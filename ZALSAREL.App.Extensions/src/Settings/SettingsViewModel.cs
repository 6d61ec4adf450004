/*
 * Offers a command that navigates to each settings sub-page, together with the localised labels
 * for them. A sub-page parameter given when navigating to this page is held until the page has
 * been shown, and is then used for one onward navigation. This lets opening the settings land
 * directly on a sub-page.
 */
using CommunityToolkit.Mvvm.Input;
using ZALSAREL.App.Extensions.Settings.About;
using ZALSAREL.App.Extensions.Settings.BugReport;
using ZALSAREL.App.Extensions.Settings.Preferences;
using ZALSAREL.App.Extensions.Settings.Support;
using ZALSAREL.App.Extensions.Settings.System;
using ZALSAREL.App.Navigation;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Settings;

/// <summary>
/// The settings page opens its sub-pages; a <see cref="NavigationSubPageParameter"/> given to the
/// page opens that sub-page once the page is shown.
/// </summary>
public sealed partial class SettingsViewModel(IServiceProvider services) : NavigationViewModel<SettingsViewModel>(services)
{
    private NavigationSubPageParameter? _subPage;

    public override void OnNavigatingTo(object? parameter = null)
    {
        base.OnNavigatingTo(parameter);
        // Any other parameter, or none at all, clears a pending sub-page.
        _subPage = parameter as NavigationSubPageParameter;
    }

    public override void OnNavigatedTo()
    {
        base.OnNavigatedTo();
        // The pending sub-page waits until the page has been navigated to, so the onward
        // navigation starts from a shown settings page.
        if (_subPage is { } subPage)
        {
            // Cleared before navigating, so coming back to this page does not open the sub-page
            // again.
            _subPage = null;
            Navigation.Navigate(subPage.SubPageType, subPage.SubPageParameter);
        }
    }

    public string SystemText => Resources.GetString(TranslationIds.Settings_System_Text);
    public string PreferencesText => Resources.GetString(TranslationIds.Settings_Preferences_Text);
    public string SupportText => Resources.GetString(TranslationIds.Settings_Support_Text);
    public string ReportBugText => Resources.GetString(TranslationIds.Settings_Support_BugReport_Text);
    public string AboutText => Resources.GetString(TranslationIds.Settings_About_Text);

    /// <summary>
    /// Each command returns the navigation's task, so the toolkit generates async commands that run
    /// until the navigation completes.
    /// </summary>
    [RelayCommand]
    private Task OpenSystem() => Navigation.Navigate(typeof(SettingsSystemPage));

    [RelayCommand]
    private Task OpenPreferences() => Navigation.Navigate(typeof(SettingsPreferencesPage));

    [RelayCommand]
    private Task OpenSupport() => Navigation.Navigate(typeof(SettingsSupportPage));

    [RelayCommand]
    private Task ReportBug() => Navigation.Navigate(typeof(SettingsBugReportPage));

    [RelayCommand]
    private Task OpenAbout() => Navigation.Navigate(typeof(SettingsAboutPage));
}
