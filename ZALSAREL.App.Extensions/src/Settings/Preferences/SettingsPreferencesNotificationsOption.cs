/*
 * Closes the generic option over SettingsPreferencesViewModel, so the preferences page has a
 * non-generic option type; the constructor only forwards its arguments to the base.
 */
namespace ZALSAREL.App.Extensions.Settings.Preferences
{
    using ZALSAREL.App.Extensions.Settings.Common;
    using ZALSAREL.App;
    using ZALSAREL.Settings;

    public class SettingsPreferencesNotificationsOption : SettingsPreferencesNotificationsOption<SettingsPreferencesViewModel>
    {
        public SettingsPreferencesNotificationsOption(SettingsPreferencesViewModel viewModel, NotificationCategory category, IResources resources, IUserSettings<NotificationUserSettingsData> userSettings)
            : base(viewModel, category, resources, userSettings)
        {
        }
    }
}
