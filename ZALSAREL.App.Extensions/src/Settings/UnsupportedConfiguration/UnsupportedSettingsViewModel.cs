using CommunityToolkit.Mvvm.Input;
using ZALSAREL.App.Extensions.Settings.UnsupportedConfiguration.Preferences;
using ZALSAREL.App.Navigation;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Settings.UnsupportedConfiguration;

/// <summary>
/// The settings page of an unsupported configuration, which offers the preferences only.
/// </summary>
public sealed partial class UnsupportedSettingsViewModel(IServiceProvider services) : NavigationViewModel<UnsupportedSettingsViewModel>(services)
{
    public string PreferencesText => Resources.GetString(TranslationIds.Settings_Preferences_Text);

    [RelayCommand]
    private Task OpenPreferences() => Navigation.Navigate(typeof(UnsupportedSettingsPreferencesPage));
}
