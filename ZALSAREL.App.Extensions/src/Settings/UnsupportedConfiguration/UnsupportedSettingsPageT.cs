namespace ZALSAREL.App.Extensions.Settings.UnsupportedConfiguration;

/// <summary>
/// Represents the unsupported configuration settings page.
/// </summary>
public abstract class UnsupportedSettingsPageT(
    UnsupportedSettingsExtension extension,
    UnsupportedSettingsViewModel viewModel,
    IServiceProvider services) : ExtensionPageT<
        UnsupportedSettingsExtension,
        UnsupportedSettingsPage,
        UnsupportedSettingsViewModel>(
            extension,
            viewModel,
            services)
{
}
