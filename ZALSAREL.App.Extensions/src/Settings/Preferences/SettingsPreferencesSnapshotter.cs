/*
 * Records a telemetry snapshot of the user's preferences: application language, theme and tray
 * icon, then the enabled state of each customizable menu extension, then analytics consent.
 * TakeSnapshot wraps these three steps between an InProgress and a Completed event, so the
 * sections are always emitted in that order. Settings and services are looked up through the
 * service provider on every property access.
 */
using ZALSAREL.Logging;
using ZALSAREL.Settings;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace ZALSAREL.App.Extensions.Settings.Preferences;

public sealed class SettingsPreferencesSnapshotter : Snapshotter
{
    public SettingsPreferencesSnapshotter(IServiceProvider services) : base(services) {}

    private IUserSettings<CustomizeMenuUserSettingsData> MenuSettings => Services.GetUserSettings<CustomizeMenuUserSettingsData>();
    private IUserSettings<ApplicationUserSettingsData> AppSettings => Services.GetUserSettings<ApplicationUserSettingsData>();

    /// <summary>
    /// GetService yields null when no registry is registered, so consent can still be read from
    /// user settings; GetRequiredService throws instead if feature settings are missing.
    /// </summary>
    private ZALSAREL.Platform.IRegistry? Registry => Services.GetService<Platform.IRegistry>();
    private IFeatureSettings FeatureSettings => Services.GetRequiredService<IFeatureSettings>();

    public override void TakeSnapshot()
    {
        Telemetry.Snapshot(TelemetryEvent.SettingsPreferences, TelemetryStatus.InProgress);

        SnapshotApplicationSettings();
        SnapshotMenuCustomization();
        SnapshotAnalyticsConsent();

        Telemetry.Snapshot(TelemetryEvent.SettingsPreferences, TelemetryStatus.Completed);
    }

    private void SnapshotMenuCustomization()
    {
        var data = MenuSettings.Data;

        // Every extension except Video is reported with IsEnabled true.
        SnapshotBool(TelemetryEvent.SettingsPreferences_CustomizeMenuDrivers,   data.IsHomeDriversExtensionEnabled, true);
        SnapshotBool(TelemetryEvent.SettingsPreferences_CustomizeMenuProfiles,      data.IsProfilesExtensionEnabled,    true);
        SnapshotBool(TelemetryEvent.SettingsPreferences_CustomizeMenuGraphics,      data.IsGraphicsExtensionEnabled,    true);
        SnapshotBool(TelemetryEvent.SettingsPreferences_CustomizeMenuDisplay,       data.IsDisplayExtensionEnabled,     true);
        SnapshotBool(TelemetryEvent.SettingsPreferences_CustomizeMenuPerformance,   data.IsPerformanceExtensionEnabled, true);

        // The Video entry's IsEnabled flag follows the EnableVideoPage feature, while its value is
        // still the user's stored choice.
        var isVideoSupported = FeatureSettings.IsFeatureEnabled(Feature.EnableVideoPage);
        SnapshotBool(TelemetryEvent.SettingsPreferences_CustomizeMenuVideo, data.IsVideoExtensionEnabled, isVideoSupported);

        SnapshotBool(TelemetryEvent.SettingsPreferences_CustomizeMenuNotifications, data.IsNotificationsExtensionEnabled, true);
    }

    private void SnapshotApplicationSettings()
    {
        var data = AppSettings.Data;

        // These pass null as extra data, so unlike SnapshotBool they carry no IsEnabled pair.
        Telemetry.Snapshot(TelemetryEvent.SettingsPreferences_ApplicationLanguage,  TelemetryStatus.Value, data.Language, null);
        Telemetry.Snapshot(TelemetryEvent.SettingsPreferences_ApplicationTheme,     TelemetryStatus.Value, data.Theme,    null);

        Telemetry.Snapshot(TelemetryEvent.SettingsPreferences_SystemTrayIcon,TelemetryStatus.Value, data.IsSystemTrayIconEnabled, null);
    }

    private void SnapshotAnalyticsConsent()
    {
        // Registry wins, otherwise user settings
        bool consentEnabled;
        // A registry value wins when present: Convert.ToBoolean maps 0 to false and any nonzero
        // int, such as 2, to true; a missing service or value falls back to the user setting.
        if (Registry != null && Registry.TryGetValue<int>(Platform.RegistryLocation.DCA, "Consent", out var consent))
        {
            consentEnabled = Convert.ToBoolean(consent);
        }
        else
        {
            consentEnabled = AppSettings.Data.IsTelemetryCollectionEnabled;
        }

        SnapshotBool(TelemetryEvent.SettingsPreferences_AllowDataCollectionEnabled, consentEnabled, true);
    }

    /// <summary>
    /// Attaches the flag as an ("IsEnabled", value) pair alongside the reported value.
    /// </summary>
    private void SnapshotBool(TelemetryEvent ev, bool value, bool isEnabled)
        => Telemetry.Snapshot(ev, TelemetryStatus.Value, value, ("IsEnabled", isEnabled));

    private void SnapshotDouble(TelemetryEvent ev, double value, bool isEnabled)
        => Telemetry.Snapshot(ev, TelemetryStatus.Value, value, ("IsEnabled", isEnabled));
}
