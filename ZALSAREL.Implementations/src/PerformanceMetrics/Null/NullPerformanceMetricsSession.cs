using System.Diagnostics;

namespace ZALSAREL.PerformanceMetrics.Null;

/// <summary>
/// The session when no metrics source works: no devices and no metrics, so every query is refused.
/// </summary>
internal class NullPerformanceMetricsSession(IServiceProvider services) : IPerformanceMetricsSession
{
    internal IServiceProvider Services { get; } = services;

    public IEnumerable<IPerformanceMetricsDevice> Devices => [];

    public IEnumerable<PerformanceMetric> Metrics => [];

    public Process? CurrentlyTrackedProcess { get; set; }

    public IPerformanceMetricsQuery CreateQuery(TimeSpan windowSize, params (PerformanceMetricsId MetricId, PerformanceMetricsStatistic Statistic)[] metricIdStats)
    {
        this.FindMetrics(windowSize, metricIdStats);
        throw new PerformanceMetricsUnsupportedMetricException(metricIdStats[0].MetricId);
    }

    public void Dispose()
    {
    }
}
