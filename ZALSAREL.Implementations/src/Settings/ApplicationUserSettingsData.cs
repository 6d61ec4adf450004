using ZALSAREL.App.Extensions;
using ZALSAREL.Localization;

namespace ZALSAREL.Settings;

/// <summary>
/// App-wide preferences, the last selected page and the clean-shutdown flag that
/// <see cref="AppShutdownStateTracker"/> keeps.
/// </summary>
[Serializable]
public class ApplicationUserSettingsData : BaseUserSettingsData
{
    public AppTheme Theme { get; set; }
    public AppLanguage Language { get; set; } = AppLanguage.UseSystemDefault;
    public bool IsSystemTrayIconEnabled { get; set; } = true;
    public bool IsOverlayEnabled { get; set; } = true;
    /// <summary>
    /// Set once the user changed the telemetry choice; until then the collector keeps its default.
    /// </summary>
    public bool IsTelemetryModified { get; set; }
    public bool IsTelemetryCollectionEnabled { get; set; }
    public AppExtensionName SelectedExtension { get; set; } = AppExtensionName.Home;
    /// <summary>
    /// True on a first start, so that no earlier run counts as a crash.
    /// </summary>
    public bool WasLastShutdownClean { get; set; } = true;

    public override void Reset()
    {
        Theme = default;
        Language = AppLanguage.UseSystemDefault;
        IsSystemTrayIconEnabled = true;
        IsOverlayEnabled = true;
        IsTelemetryModified = false;
        IsTelemetryCollectionEnabled = false;
        SelectedExtension = AppExtensionName.Home;
    }
}
