/*
 * Declares a settings extension that ties UnsupportedSettingsPage to UnsupportedSettingsViewModel,
 * always reports itself available, and places itself in the footer.
 */
namespace ZALSAREL.App.Extensions.Settings.UnsupportedConfiguration;

/// <summary>
/// The injected service provider goes straight to the base class with the Settings extension name.
/// </summary>
public class UnsupportedSettingsExtension(
    IServiceProvider services) : BaseAppExtension<
        UnsupportedSettingsExtension,
        UnsupportedSettingsPage,
        UnsupportedSettingsViewModel>(
            services,
            AppExtensionName.Settings)
{
	/// <inheritdoc/>
	public override bool IsAvailable => true;

	/// <inheritdoc/>
	public override AppExtensionType ExtensionType => AppExtensionType.Footer;
}
