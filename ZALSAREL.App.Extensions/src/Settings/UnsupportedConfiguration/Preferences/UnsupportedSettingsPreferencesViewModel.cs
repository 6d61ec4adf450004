/*
 * Fills a settings view model for the unsupported-configuration preferences page from the stored
 * application and customize-menu settings, and offers one notification option per category. The
 * constructor loads everything once, with IsInitialized cleared while the inherited properties are
 * assigned and set again afterwards. The notification options are built on first read and then
 * reused.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ZALSAREL.App.Extensions.Settings.Common;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Settings.UnsupportedConfiguration.Preferences;

public sealed class UnsupportedSettingsPreferencesViewModel : SettingsPreferencesCommonViewModel
{
    #region Fields

    /// <summary>
    /// Stays null until NotificationOptions is first read, then holds the built option list for the
    /// life of the view model.
    /// </summary>
    private IList<SettingsPreferencesNotificationsOption>
        _notificationOptions;

    #endregion

    #region Constructor

    public UnsupportedSettingsPreferencesViewModel(IServiceProvider services) : base(services)
    {
        // Initial content: settings data from the user preferences
        RefreshAllSettings();
    }

    #endregion

    #region Functions

    // Update the whole settings data based on the user preferences
    private void RefreshAllSettings()
    {
        // Flag the context as initializing to avoid triggering settings update
        IsInitialized = false;

        InitApplicationSettings();
        InitCustomizeMenuSettings();

        // Flag the context as having completed the initialization
        IsInitialized = true;
    }

    // Init: Application settings
    private void InitApplicationSettings()
    {
        var applicationSettings = AppSettings.Data;

        AppLanguageSelectedItem = AppLanguageToOption(applicationSettings.Language);
        IsOverlayEnabled = applicationSettings.IsOverlayEnabled;
        IsSystemTrayIconEnabled = applicationSettings.IsSystemTrayIconEnabled;
        // The theme enum's numeric value is used directly as the selected index.
        ApplicationThemeSelectedIndex = (int)applicationSettings.Theme;
    }

    // Init: Customize menu settings
    private void InitCustomizeMenuSettings()
    {
        var customizeMenuSettings = MenuSettings.Data;

        IsCustomizeMenuNotificationsEnabled = customizeMenuSettings.IsNotificationsExtensionEnabled;
    }

    #region Properties

    /// <summary>
    /// Each read returns a new read-only wrapper, but over the same cached list. Every option
    /// shares this view model, the resources and the notification user settings looked up while the
    /// list is built.
    /// </summary>
    public ReadOnlyCollection<SettingsPreferencesNotificationsOption> NotificationOptions =>
        new ReadOnlyCollection<SettingsPreferencesNotificationsOption>(_notificationOptions ??=
            NotificationCategoryExtensions.GetUnsupportedConfigurationCategories().Select(x =>
                new SettingsPreferencesNotificationsOption(this, x, Resources,
                    Services.GetUserSettings<NotificationUserSettingsData>())).ToList());

    #endregion

    #endregion
}

/// <summary>
/// Closes the generic base over this view model type and adds no members of its own.
/// </summary>
public class SettingsPreferencesNotificationsOption(
    UnsupportedSettingsPreferencesViewModel viewModel,
    NotificationCategory category,
    IResources resources,
    IUserSettings<NotificationUserSettingsData> userSettings)
    : SettingsPreferencesNotificationsOption<UnsupportedSettingsPreferencesViewModel>(viewModel, category, resources,
        userSettings)
{
}
