namespace ZALSAREL.App.Extensions.Settings;

/// <summary>
/// Base for the settings page, binding it to SettingsExtension and SettingsViewModel.
/// </summary>
public abstract class SettingsPageT(SettingsExtension extension, SettingsViewModel viewModel, IServiceProvider services)
    : ExtensionPageT<SettingsExtension, SettingsPage, SettingsViewModel>(extension, viewModel, services)
{
}
