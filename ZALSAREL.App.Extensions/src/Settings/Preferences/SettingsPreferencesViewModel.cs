using System.Collections.ObjectModel;
using ZALSAREL.App.Extensions.Settings.Common;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Settings.Preferences;

/// <summary>
/// The preferences: language, theme, tray icon, overlay and the notification options, read from and
/// saved to the user settings.
/// </summary>
public sealed class SettingsPreferencesViewModel : SettingsPreferencesCommonViewModel
{
    private IList<SettingsPreferencesNotificationsOption>? _notificationOptions;

    public SettingsPreferencesViewModel(IServiceProvider services) : base(services)
    {
        // The saved values fill the page without being written back.
        IsInitialized = false;
        var applicationSettings = AppSettings.Data;
        AppLanguageSelectedItem = AppLanguageToOption(applicationSettings.Language);
        IsOverlayEnabled = applicationSettings.IsOverlayEnabled;
        IsSystemTrayIconEnabled = applicationSettings.IsSystemTrayIconEnabled;
        ApplicationThemeSelectedIndex = (int)applicationSettings.Theme;
        IsCustomizeMenuNotificationsEnabled = MenuSettings.Data.IsNotificationsExtensionEnabled;
        IsInitialized = true;
    }

    public ReadOnlyCollection<SettingsPreferencesNotificationsOption> NotificationOptions =>
        new(_notificationOptions ??= NotificationCategoryExtensions.GetCategories()
            .Select(x => new SettingsPreferencesNotificationsOption(this, x, Resources, Services.GetUserSettings<NotificationUserSettingsData>()))
            .ToList());
}
