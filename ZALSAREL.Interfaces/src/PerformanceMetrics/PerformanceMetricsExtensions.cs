/*
 * Maps each performance metric id to the kind of provider that supplies it, and describes metrics
 * that are derived from other metrics. For a derived id, TryGetCombinedMetricDetails names the
 * source ids and statistics to query. TryGetValueResolver supplies the function that turns the
 * returned query elements into one value. GpuLimitIndicator is the only id with both, and its
 * resolver, DetermineGpuLimit, reads the two ids that its details list. IsTruthy is the helper
 * that resolver uses to read each flag.
 */
using System;
using System.Collections.Generic;

namespace ZALSAREL.PerformanceMetrics;

public static class PerformanceMetricsExtensions
{
    /// <summary>
    /// Callers get a provider type only for a recognised id: Invalid, and any value no arm covers,
    /// throw ArgumentOutOfRangeException carrying the offending id.
    /// </summary>
    public static PerformanceMetricsProviderType ToProviderType(this PerformanceMetricsId id)
    {
        // Arms are tried from top to bottom, so a named arm takes precedence over the range arm
        // near the end. That range arm relies on the declared numeric order of the ids: every id
        // whose value lies between TimeInSeconds and QAppFrameTimingDeactivatedTime, inclusive,
        // maps to App. An id added inside that span is therefore placed there without its own arm.
        // The mapping follows the source of the data rather than the name, so CpuFrameTime maps to
        // Cpu while CpuBusy and CpuWait map to App, and the memory ids map to GpuMemory.
        return id switch
        {
            PerformanceMetricsId.Invalid => throw new ArgumentOutOfRangeException(nameof(id), id, null),
            PerformanceMetricsId.Application => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.SwapChainAddress => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.GpuVendor => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuName => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.CpuVendor => PerformanceMetricsProviderType.Cpu,
            PerformanceMetricsId.CpuName => PerformanceMetricsProviderType.Cpu,
            PerformanceMetricsId.CpuFrameTime => PerformanceMetricsProviderType.Cpu,
            PerformanceMetricsId.CpuBusy => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.CpuWait => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.DisplayedFps => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.PresentedFps => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.GpuTime => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.GpuBusy => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.GpuWait => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.DroppedFrames => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.DisplayedTime => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.SyncInterval => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.PresentFlags => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.PresentMode => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.PresentRuntime => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.AllowsTearing => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.GpuLatency => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.DisplayLatency => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.ClickToPhotonLatency => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.GpuSustainedPowerLimit => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuPower => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuVoltage => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuFrequency => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuTemperature => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuFanSpeed => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuUtilization => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuRenderComputeUtilization => PerformanceMetricsProviderType.GpuComputeRender,
            PerformanceMetricsId.GpuMediaUtilization => PerformanceMetricsProviderType.GpuMedia,
            PerformanceMetricsId.GpuEnergy => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuPowerLimited => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuTemperatureLimited => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuCurrentLimited => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuVoltageLimited => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuUtilizationLimited => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuMemPower => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemVoltage => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemFrequency => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemEffectiveFrequency => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemTemperature => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemSize => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemUsed => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemUtilization => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemMaxBandwidth => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemWriteBandwidth => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemReadBandwidth => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemEnergy => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemPowerLimited => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemTemperatureLimited => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemCurrentLimited => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemVoltageLimited => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuMemUtilizationLimited => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuTotalEnergy => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.CpuUtilization => PerformanceMetricsProviderType.Cpu,
            PerformanceMetricsId.CpuPowerLimit => PerformanceMetricsProviderType.Cpu,
            PerformanceMetricsId.CpuPower => PerformanceMetricsProviderType.Cpu,
            PerformanceMetricsId.CpuTemperature => PerformanceMetricsProviderType.Cpu,
            PerformanceMetricsId.CpuFrequency => PerformanceMetricsProviderType.Cpu,
            PerformanceMetricsId.CpuCoreUtility => PerformanceMetricsProviderType.Cpu,
            PerformanceMetricsId.AllInputToPhotonLatency => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.InstrumentedLatency => PerformanceMetricsProviderType.App,
            PerformanceMetricsId.GpuEffectiveFrequency => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuVoltageRegulatorTemperature => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuMemEffectiveBandwidth => PerformanceMetricsProviderType.GpuMemory,
            PerformanceMetricsId.GpuOvervoltagePercent => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuTemperaturePercent => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuPowerPercent => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuFanSpeedPercent => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuCardPower => PerformanceMetricsProviderType.Gpu,
            PerformanceMetricsId.GpuLimitIndicator => PerformanceMetricsProviderType.Gpu,
            >= PerformanceMetricsId.TimeInSeconds and <= PerformanceMetricsId.QAppFrameTimingDeactivatedTime => PerformanceMetricsProviderType.App,
            _ => throw new ArgumentOutOfRangeException(nameof(id), id, null)
        };
    }

    /// <summary>
    /// For a metric computed from other metrics, returns true with the source ids and statistics.
    /// For any other id, both arrays are empty and the result is false.
    /// </summary>
    public static bool TryGetCombinedMetricDetails(
        this PerformanceMetricsId metricId,
        out (PerformanceMetricsId[] ids, PerformanceMetricsStatistic[] stats) metricDetails)
    {
        // For GpuLimitIndicator the inputs are the power-limited and temperature-limited ids,
        // listed with the Raw and Max statistics; these are the same two ids DetermineGpuLimit
        // checks.
        metricDetails = metricId switch
        {
            PerformanceMetricsId.GpuLimitIndicator =>
            (
                [PerformanceMetricsId.GpuPowerLimited, PerformanceMetricsId.GpuTemperatureLimited],
                [PerformanceMetricsStatistic.Raw, PerformanceMetricsStatistic.Max]
            ),
            _ => ([], [])
        };

        // Both arrays must be nonempty. The default arm's [] collection expressions yield empty
        // arrays, so it gives false.
        return metricDetails.ids.Length != 0 && metricDetails.stats.Length != 0;
    }

    /// <summary>
    /// Gives the function that reduces a set of query elements to one value for a derived metric;
    /// for an id without one, it outputs null and returns false.
    /// </summary>
    public static bool TryGetValueResolver(
        this PerformanceMetricsId metricId,
        out Func<HashSet<IPerformanceMetricsQueryElement>, object> valueResolver)
    {
        // Only GpuLimitIndicator has a resolver, which matches the one id that has combined
        // details above.
        valueResolver = metricId switch
        {
            PerformanceMetricsId.GpuLimitIndicator => DetermineGpuLimit,
            _ => null
        };

        return valueResolver != null;
    }

    /// <summary>
    /// Returns PowerLimited or ThermalLimited as soon as the matching flag reads as truthy, and
    /// otherwise None. Elements for any other metric id fall through the switch and are ignored.
    /// </summary>
    static object DetermineGpuLimit(HashSet<IPerformanceMetricsQueryElement> elements)
    {
        // HashSet enumeration order is not specified, so when both flags are truthy the result
        // depends on which element is reached first.
        foreach (var element in elements)
        {
            // Skips null elements and elements whose value is null before the metric id is
            // inspected.
            if ((element?.Value) is null)
            {
                continue;
            }

            switch (element.MetricId)
            {
                case PerformanceMetricsId.GpuPowerLimited:
                    // A value IsTruthy reads as false, including one it cannot convert, counts as
                    // not limited, so the scan continues.
                    if (IsTruthy(element!.Value))
                    {
                        return GpuLimitIndicator.PowerLimited;
                    }
                    break;

                case PerformanceMetricsId.GpuTemperatureLimited:
                    // Checked the same way as the power flag; a truthy temperature flag ends the
                    // scan at once.
                    if (IsTruthy(element!.Value))
                    {
                        return GpuLimitIndicator.ThermalLimited;
                    }
                    break;
            }
        }

        // Reached when the set is empty or no flag is truthy, for example a power flag of 0.0 and
        // a temperature flag of false.
        return GpuLimitIndicator.None;
    }

    /// <summary>
    /// A bool is returned as it is; any other value is unboxed to double and compared with zero, so
    /// 1.0 gives true while 0.0 and -2.5 give false.
    /// </summary>
    static internal bool IsTruthy(object value)
    {
        try
        {
            // The cast is an unboxing conversion, so it succeeds only for a boxed double; a boxed
            // int, a float or a string throws InvalidCastException, and a null value throws as
            // well.
            return value is bool b ? b : (double)value > 0;
        }
        catch
        {
            // Any failure of the cast is returned as false rather than rethrown, so
            // DetermineGpuLimit treats an unreadable value as not limited.
            return false;
        }
    }
} // end of class PerformanceMetricsExtensions
