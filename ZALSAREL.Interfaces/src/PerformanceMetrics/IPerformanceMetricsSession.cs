/*
 * Defines a disposable metrics session that exposes devices, metric definitions and a settable
 * tracked process, and builds queries that pair metric IDs with statistics over a time window.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ZALSAREL.Reactive;

namespace ZALSAREL.PerformanceMetrics;

public interface IPerformanceMetricsSession : IDisposable
{
    IEnumerable<IPerformanceMetricsDevice> Devices { get; }

    IEnumerable<PerformanceMetric> Metrics { get; }

    Process? CurrentlyTrackedProcess { get; set; }

    IPerformanceMetricsQuery CreateQuery(TimeSpan windowSize, params (PerformanceMetricsId MetricId, PerformanceMetricsStatistic Statistic)[] metricIdStats);

    /// <summary>
    /// When no window is given, a three-second window is used.
    /// </summary>
    IPerformanceMetricsQuery CreateQuery(params (PerformanceMetricsId MetricId, PerformanceMetricsStatistic Statistic)[] metricIdStats) =>
        CreateQuery(TimeSpan.FromSeconds(3), metricIdStats);
}
