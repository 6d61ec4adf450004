/*
 * Defines the AppTheme choices and the Feature keys that IFeatureSettings takes; the first region
 * groups server-configurable entries, and the rest are static feature flags and test values.
 */
namespace ZALSAREL.Settings;

public enum AppTheme
{
    Dark,
    Light,
    System
}

/// <summary>
/// Members take implicit values counting up from zero in declaration order, so inserting or
/// reordering an entry changes the number of every member after it.
/// </summary>
public enum Feature
{
    #region Server configurable
    LogLevel,
    GfxControl,
    PerfMetric,
    PnpEventThrottleTime,
    FirmwareUpdateTimeout,
    DriverAutoCheckTime,
    PerformanceMetricProcessMaxSize,
    PerformanceMetricProcessMinThreshold,
    PerformanceOverlayWindowThrottleMs,
    #endregion Server configurable

    // Static features
    EnableVideoPage,
    EnableCloneFeature,
    EnablePCIeFeature,
    EnableLightTheme,
    EnableTextScaling,
    EnableLed,
    EnableEcc,
    EnableCombinedDisplayFeature,
    EnableSharedMemory,
    EnableSilentDriverInstall,
    EnableCleanInstallDriverOption,
    EnableHDR10Plus,
    EnableSupportBugReportPage,
    EnableSupportQALinks,
    TestValInRegDisabled,
    TestValInRegEnabled,
    TestValNotInRegDisabledByDefault,
    TestValNotInRegEnabledByDefault,
    TestRunManual, // Run manually (tray app, we don't launch beforehand if it needs to run manual)
}
