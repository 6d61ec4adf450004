namespace ZALSAREL.App.Extensions.Settings.UnsupportedConfiguration.Preferences;

/// <summary>
/// Base for the preferences sub-page of an unsupported configuration, binding it to its view model.
/// </summary>
public abstract class UnsupportedSettingsPreferencesPageT(UnsupportedSettingsPreferencesViewModel viewModel, IServiceProvider services)
    : SubPageT<UnsupportedSettingsPreferencesPage, UnsupportedSettingsPreferencesViewModel>(viewModel, services)
{
}
