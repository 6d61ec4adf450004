namespace ZALSAREL.App.Extensions.Settings;

/// <summary>
/// The settings page, shown in the menu's footer.
/// </summary>
public class SettingsExtension(IServiceProvider services)
    : BaseAppExtension<SettingsExtension, SettingsPage, SettingsViewModel>(services, AppExtensionName.Settings)
{
    public override bool IsAvailable => true;

    public override AppExtensionType ExtensionType => AppExtensionType.Footer;
}
