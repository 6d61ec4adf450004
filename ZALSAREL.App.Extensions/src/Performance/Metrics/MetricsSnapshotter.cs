using ZALSAREL.Logging;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Resources;
using ZALSAREL.Settings;
using System;

namespace ZALSAREL.App.Extensions.Performance.Metrics;

/// <summary>
/// Performs telemetry snapshots of performance metric settings from user configuration.
/// </summary>
public class MetricsSnapshotter : Snapshotter
{
    private IUserSettings<PerformanceMetricsUserSettingsData>? _userSettings;

    /// <summary>
    /// Initializes a new instance of the MetricsSnapshotter class using the specified service provider.
    /// </summary>
    /// <param name="services">The service provider used to resolve dependencies required by the MetricsSnapshotter instance. Cannot be null.
    /// </param>
    public MetricsSnapshotter(IServiceProvider services) : base(services)
    { }

    /// <summary>
    /// Gets the user settings for performance metrics.
    /// </summary>
    public IUserSettings<PerformanceMetricsUserSettingsData> UserSettings => _userSettings ??= Services.GetUserSettings<PerformanceMetricsUserSettingsData>();

    ///<inheritdoc/>
    public override void TakeSnapshot()
    {
        Telemetry.Snapshot(TelemetryEvent.Metrics, TelemetryStatus.Started);
        // One Metric event per configured metric, keyed by its id, carrying enabled, statistic and
        // graph flags as string attributes; an empty list yields just the Begin/End pair.
        UserSettings.Data.Metrics.ForEach((m) => Telemetry.Snapshot(TelemetryEvent.MetricsSelect_Metric, TelemetryStatus.Value, $"{m.MetricId}", [("isEnabled", $"{m.IsEnabled}"), ("statistic", $"{m.MetricStatistic}"), ("isGraphEnabled", $"{m.IsGraphEnabled}")]));
        Telemetry.Snapshot(TelemetryEvent.Metrics, TelemetryStatus.Completed);
    }
}
