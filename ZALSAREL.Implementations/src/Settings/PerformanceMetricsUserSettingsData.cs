/*
 * Holds the Performance page's view type, tracked process, adapter, sampling timing and per-metric
 * options. The expander state of the metric options page is nested here.
 */
using ZALSAREL.PerformanceMetrics;

namespace ZALSAREL.Settings;

public enum PerformanceMetricViewType
{
    Graph,
    List,
}

[Serializable]
public class PerformanceMetricsUserSettingsOption
{
    public bool IsEnabled { get; set; }
    public bool IsGraphEnabled { get; set; }
    public PerformanceMetricsId MetricId { get; set; }
    public PerformanceMetricsStatistic MetricStatistic { get; set; }
}

/// <summary>
/// What the Performance page samples and shows.
/// </summary>
[Serializable]
public class PerformanceMetricsUserSettingsData : BaseUserSettingsData
{
    public PerformanceMetricsExpanderStateData? MetricOptionsPageExpanderState { get; set; } = new();
    public PerformanceMetricViewType ViewType { get; set; }
    public int ProcessIdToTrack { get; set; }
    public string ProcessNameToTrack { get; set; } = string.Empty;
    /// <summary>
    /// The sampling window and period start from PerformanceMetricsConstants values converted to
    /// TimeSpan.
    /// </summary>
    public TimeSpan SamplingWindowSize { get; set; } = PerformanceMetricsConstants.kSamplingWindowSizeDefault.AsMsTimeSpan();
    public TimeSpan SamplingPeriod { get; set; } = PerformanceMetricsConstants.kSamplingPeriodDefault.AsMsTimeSpan();
    public TimeSpan PowerTelemetryPeriod { get; set; } = TimeSpan.FromSeconds(1);
    public ulong AdapterIdMetrics { get; set; }
    public List<PerformanceMetricsUserSettingsOption> Metrics { get; init; } = new();

    /// <summary>
    /// Only the view, tracked process, adapter and metric list go back. SamplingWindowSize,
    /// SamplingPeriod and PowerTelemetryPeriod keep their current values.
    /// </summary>
    public override void Reset()
    {
        // The nullable expander state is replaced with a fresh object, so after a reset it is
        // never null.
        MetricOptionsPageExpanderState = new();
        ViewType = default;
        ProcessIdToTrack = 0;
        ProcessNameToTrack = string.Empty;
        AdapterIdMetrics = 0;
        Metrics.Clear();
    }
}
