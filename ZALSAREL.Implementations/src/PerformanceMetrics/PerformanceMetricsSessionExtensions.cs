namespace ZALSAREL.PerformanceMetrics;

internal static class PerformanceMetricsSessionExtensions
{
    /// <summary>
    /// The session's metric for each requested id, in order. Throws when nothing is requested, the window is
    /// not positive, a metric is not offered, or the metric does not offer the statistic.
    /// </summary>
    public static PerformanceMetric[] FindMetrics(this IPerformanceMetricsSession session, TimeSpan windowSize, (PerformanceMetricsId MetricId, PerformanceMetricsStatistic Statistic)[] metricIdStats)
    {
        if (metricIdStats.Length == 0)
        {
            throw new PerformanceMetricsEmptyMetricsException();
        }

        if (windowSize <= TimeSpan.Zero)
        {
            throw new PerformanceMetricsInvalidWindowSize(windowSize);
        }

        return [.. metricIdStats.Select(m =>
        {
            var metric = session.Metrics.FirstOrDefault(x => x.Id == m.MetricId) ?? throw new PerformanceMetricsUnsupportedMetricException(m.MetricId);
            return metric.Statistics.Contains(m.Statistic) ? metric : throw new PerformanceMetricsInvalidStatisticException(m.MetricId, m.Statistic);
        })];
    }
}
