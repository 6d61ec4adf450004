/*
 * Translates the PresentMon wrapper's metric ids, statistics and units into the application's own
 * enums, and converts ids and statistics back again, using one switch expression per conversion
 * and no stored state. The query element wrapper in this document calls the forward id and
 * statistic conversions once, while it is being built. Each direction handles an unknown value
 * differently. The forward id and statistic conversions return a -1 value instead of failing. The
 * unit conversion throws. Both reverse conversions throw, so a -1 produced going forward fails
 * when it is converted back.
 */
using ZALSAREL.Logging;
using ZALSAREL.Wrappers.PresentMon;
using System;

namespace ZALSAREL.PerformanceMetrics.PresentMon;

/// <summary>
/// Holds six extension methods and no fields, so every call works only on the value passed in and
/// can be made in any order. Calls read as members of the value, for example
/// id.ToPresentMonMetricId(). Ids and statistics make a full round trip only while the forward and
/// reverse switches list the same pairs, so a new id needs a case added in both. For example,
/// PresentMonMetricId.Runtime becomes PerformanceMetricsId.PresentRuntime and then goes back to
/// Runtime, and Avg becomes Average and then goes back to Avg. Units only go one way here, because
/// several library units fold into one category.
/// </summary>
public static class PresentMonPerformanceMetricsExtensions
{
    /// <summary>
    /// Maps a library metric id to the application's id by name, case by case.
    /// </summary>
    public static PerformanceMetricsId ToPerformanceMetricsId(this PresentMonMetricId id)
    {
        // Ids with no case here come back as -1 rather than throwing, so callers must be ready
        // for a value outside the named members.
        return id switch
        {
            PresentMonMetricId.TimeInSeconds => PerformanceMetricsId.TimeInSeconds,
            PresentMonMetricId.MsBetweenPresents => PerformanceMetricsId.MsBetweenPresents,
            PresentMonMetricId.AllowsTearing => PerformanceMetricsId.AllowsTearing,
            PresentMonMetricId.PresentMode => PerformanceMetricsId.PresentMode,
            PresentMonMetricId.WasBatched => PerformanceMetricsId.WasBatched,
            PresentMonMetricId.DwmNotified => PerformanceMetricsId.DwmNotified,
            PresentMonMetricId.Runtime => PerformanceMetricsId.PresentRuntime,
            PresentMonMetricId.SyncInterval => PerformanceMetricsId.SyncInterval,
            PresentMonMetricId.PresentFlags => PerformanceMetricsId.PresentFlags,
            PresentMonMetricId.CpuBusy => PerformanceMetricsId.CpuBusy,
            PresentMonMetricId.CpuWait => PerformanceMetricsId.CpuWait,
            PresentMonMetricId.GpuLatency => PerformanceMetricsId.GpuLatency,
            PresentMonMetricId.GpuTime => PerformanceMetricsId.GpuTime,
            PresentMonMetricId.GpuBusy => PerformanceMetricsId.GpuBusy,
            PresentMonMetricId.VideoBusy => PerformanceMetricsId.VideoBusy,
            PresentMonMetricId.GpuWait => PerformanceMetricsId.GpuWait,
            PresentMonMetricId.VideoWait => PerformanceMetricsId.VideoWait,
            PresentMonMetricId.DisplayLatency => PerformanceMetricsId.DisplayLatency,
            PresentMonMetricId.DisplayedTime => PerformanceMetricsId.DisplayedTime,
            PresentMonMetricId.AnimationError => PerformanceMetricsId.AnimationError,
            PresentMonMetricId.AnimationTime => PerformanceMetricsId.AnimationTime,
            PresentMonMetricId.FlipDelay => PerformanceMetricsId.FlipDelay,
            PresentMonMetricId.AllInputToPhotonLatency => PerformanceMetricsId.AllInputToPhotonLatency,
            PresentMonMetricId.ClickToPhotonLatency => PerformanceMetricsId.ClickToPhotonLatency,
            PresentMonMetricId.InstrumentedLatency => PerformanceMetricsId.InstrumentedLatency,
            PresentMonMetricId.ReadyTimeToDisplayLatency => PerformanceMetricsId.ReadyTimeToDisplayLatency,
            PresentMonMetricId.DisplayedFps => PerformanceMetricsId.DisplayedFps,
            PresentMonMetricId.TickToPhotonLatency => PerformanceMetricsId.TickToPhotonLatency,
            PresentMonMetricId.PclLatency => PerformanceMetricsId.PclLatency,
            PresentMonMetricId.PclSimLatency => PerformanceMetricsId.PclSimLatency,
            PresentMonMetricId.PclInputPingTime => PerformanceMetricsId.PclInputPingTime,
            PresentMonMetricId.PresentMode2 => PerformanceMetricsId.PresentMode2,
            PresentMonMetricId.FlipDelayRaw => PerformanceMetricsId.FlipDelayRaw,
            PresentMonMetricId.PclSimPingTime => PerformanceMetricsId.PclSimPingTime,
            PresentMonMetricId.QpcTime => PerformanceMetricsId.QpcTime,
            PresentMonMetricId.AppSimDeferredFrameCount => PerformanceMetricsId.AppSimDeferredFrameCount,
            PresentMonMetricId.CpuDuration => PerformanceMetricsId.CpuDuration,
            PresentMonMetricId.CpuFrameQpcTime => PerformanceMetricsId.CpuFrameQpcTime,
            PresentMonMetricId.AppRenderSubmitStartTime => PerformanceMetricsId.AppRenderSubmitStartTime,
            PresentMonMetricId.AppPresentStartTime => PerformanceMetricsId.AppPresentStartTime,
            PresentMonMetricId.AppPresentDuration => PerformanceMetricsId.AppPresentDuration,
            PresentMonMetricId.AppPresentAPI => PerformanceMetricsId.AppPresentAPI,
            PresentMonMetricId.AppSimStartTime => PerformanceMetricsId.AppSimStartTime,
            PresentMonMetricId.AppPCLSimStartTime => PerformanceMetricsId.AppPCLSimStartTime,
            PresentMonMetricId.AppRenderSubmitEndTime => PerformanceMetricsId.AppRenderSubmitEndTime,
            PresentMonMetricId.AppPresentEndTime => PerformanceMetricsId.AppPresentEndTime,
            PresentMonMetricId.AppInputSample => PerformanceMetricsId.AppInputSample,
            PresentMonMetricId.AppInputTime => PerformanceMetricsId.AppInputTime,
            PresentMonMetricId.AppInputType => PerformanceMetricsId.AppInputType,
            PresentMonMetricId.InPCLSimulation => PerformanceMetricsId.InPCLSimulation,
            PresentMonMetricId.QAppProvider => PerformanceMetricsId.QAppProvider,
            PresentMonMetricId.QAppSimEndTime => PerformanceMetricsId.QAppSimEndTime,
            PresentMonMetricId.QAppRenderSubmitStartTime => PerformanceMetricsId.QAppRenderSubmitStartTime,
            PresentMonMetricId.QAppRenderSubmitEndTime => PerformanceMetricsId.QAppRenderSubmitEndTime,
            PresentMonMetricId.QAppPresentStartTime => PerformanceMetricsId.QAppPresentStartTime,
            PresentMonMetricId.QAppPresentEndTime => PerformanceMetricsId.QAppPresentEndTime,
            PresentMonMetricId.QAppPCLSimEndTime => PerformanceMetricsId.QAppPCLSimEndTime,
            PresentMonMetricId.QAppUserComputeStartTime => PerformanceMetricsId.QAppUserComputeStartTime,
            PresentMonMetricId.QAppUserComputeEndTime => PerformanceMetricsId.QAppUserComputeEndTime,
            PresentMonMetricId.QAppVsyncDelayBeforeAppSleep => PerformanceMetricsId.QAppVsyncDelayBeforeAppSleep,
            PresentMonMetricId.QAppInputSampleTime => PerformanceMetricsId.QAppInputSampleTime,
            PresentMonMetricId.QAppInputEventCount => PerformanceMetricsId.QAppInputEventCount,
            PresentMonMetricId.QAppFrameDeliveryCount => PerformanceMetricsId.QAppFrameDeliveryCount,
            PresentMonMetricId.QAppFrameInsertCount => PerformanceMetricsId.QAppFrameInsertCount,
            PresentMonMetricId.QAppFrameInsertType => PerformanceMetricsId.QAppFrameInsertType,
            PresentMonMetricId.QAppFramePingSampleTime => PerformanceMetricsId.QAppFramePingSampleTime,
            PresentMonMetricId.QAppFramePingRequestCount => PerformanceMetricsId.QAppFramePingRequestCount,
            PresentMonMetricId.QAppFramePingResponseCount => PerformanceMetricsId.QAppFramePingResponseCount,
            PresentMonMetricId.QAppFrameTimingActivatedTime => PerformanceMetricsId.QAppFrameTimingActivatedTime,
            PresentMonMetricId.QAppFrameTimingDeactivatedTime => PerformanceMetricsId.QAppFrameTimingDeactivatedTime,
            _ => unchecked((PerformanceMetricsId)(-1)),
        };
    }

    /// <summary>
    /// Maps a library statistic to the application's statistic; Unspecified becomes Unknown and Avg
    /// and StdDev take their spelled-out names.
    /// </summary>
    public static PerformanceMetricsStatistic ToPerformanceMetricsStatistic(this PresentMonStat stat)
    {
        // Unmapped statistics come back as -1 instead of throwing, unlike ToPresentMonStat, which
        // throws for anything outside its cases.
        return stat switch
        {
            PresentMonStat.Unspecified => PerformanceMetricsStatistic.Unknown,
            PresentMonStat.Ignore => PerformanceMetricsStatistic.Ignore,
            PresentMonStat.Percentile99 => PerformanceMetricsStatistic.Percentile99,
            PresentMonStat.Percentile95 => PerformanceMetricsStatistic.Percentile95,
            PresentMonStat.Percentile90 => PerformanceMetricsStatistic.Percentile90,
            PresentMonStat.Max => PerformanceMetricsStatistic.Max,
            PresentMonStat.Min => PerformanceMetricsStatistic.Min,
            PresentMonStat.Avg => PerformanceMetricsStatistic.Average,
            PresentMonStat.StdDev => PerformanceMetricsStatistic.StandardDeviation,
            PresentMonStat.Median => PerformanceMetricsStatistic.Median,
            PresentMonStat.Variance => PerformanceMetricsStatistic.Variance,
            _ => unchecked((PerformanceMetricsStatistic)(-1)),
        };
    }

    /// <summary>
    /// Collapses the library's units into coarser categories, so the scale is lost: milliseconds
    /// and microseconds both become Time, and watts and milliwatts both become Power. A value of 5
    /// read as Time may mean 5 ms or 5 µs, and the original unit cannot be recovered from the
    /// result.
    /// </summary>
    public static PerformanceMetricsUnit ToPerformanceMetricsUnit(this PresentMonUnit unit)
    {
        // Unlike the id and statistic mappings, an unlisted unit throws NotImplementedException
        // rather than returning a sentinel, so a new library unit fails here until a case is
        // added.
        return unit switch
        {
            PresentMonUnit.Unspecified => PerformanceMetricsUnit.None,
            PresentMonUnit.MilliSeconds => PerformanceMetricsUnit.Time,
            PresentMonUnit.FPS => PerformanceMetricsUnit.Fps,
            PresentMonUnit.MicroSeconds => PerformanceMetricsUnit.Time,
            PresentMonUnit.Bool => PerformanceMetricsUnit.Boolean,
            PresentMonUnit.Percentage => PerformanceMetricsUnit.Percent,
            PresentMonUnit.PercentageMax100 => PerformanceMetricsUnit.Percent,
            PresentMonUnit.PercentageMax1000 => PerformanceMetricsUnit.Percent,
            PresentMonUnit.PercentageMax10000 => PerformanceMetricsUnit.Percent,
            PresentMonUnit.PackageTotal => PerformanceMetricsUnit.Percent,
            PresentMonUnit.Watt => PerformanceMetricsUnit.Power,
            PresentMonUnit.AveragePower => PerformanceMetricsUnit.Power,
            PresentMonUnit.MilliWatt => PerformanceMetricsUnit.Power,
            PresentMonUnit.Count => PerformanceMetricsUnit.Count,
            PresentMonUnit.MB => PerformanceMetricsUnit.Bytes,
            PresentMonUnit.GB => PerformanceMetricsUnit.Bytes,
            PresentMonUnit.iGPUAdapterLuid => PerformanceMetricsUnit.AdapterLuid,
            PresentMonUnit.gPUAdapterLuid => PerformanceMetricsUnit.AdapterLuid,
            PresentMonUnit.VPUAdapterLuid => PerformanceMetricsUnit.AdapterLuid,
            PresentMonUnit.NPUAdapterLuid => PerformanceMetricsUnit.AdapterLuid,
            PresentMonUnit.CpuCore => PerformanceMetricsUnit.CpuCore,
            PresentMonUnit.Celsius => PerformanceMetricsUnit.Temperature,
            PresentMonUnit.OppMHz => PerformanceMetricsUnit.Frequency,
            PresentMonUnit.MHz => PerformanceMetricsUnit.Frequency,
            PresentMonUnit.CoreMHz => PerformanceMetricsUnit.Frequency,
            PresentMonUnit.MemoryMHz => PerformanceMetricsUnit.Frequency,
            PresentMonUnit.Volt => PerformanceMetricsUnit.Volts,
            PresentMonUnit.MilliVolt => PerformanceMetricsUnit.Volts,
            PresentMonUnit.CoreVolt => PerformanceMetricsUnit.Volts,
            PresentMonUnit.MemoryVolt => PerformanceMetricsUnit.Volts,
            PresentMonUnit.Dimensionless => PerformanceMetricsUnit.Count,
            _ => throw new System.NotImplementedException(),
        };
    }

    /// <summary>
    /// Maps an application metric id back to the library id. This direction has cases for GpuWait
    /// and AllInputToPhotonLatency, as ToPerformanceMetricsId does, so both round-trip.
    /// </summary>
    public static PresentMonMetricId ToPresentMonMetricId(this PerformanceMetricsId id)
    {
        // Any id without a case, including the -1 that ToPerformanceMetricsId returns, throws
        // ArgumentOutOfRangeException. The id text is passed as the parameter name, not as the
        // message.
        return id switch
        {
            PerformanceMetricsId.TimeInSeconds => PresentMonMetricId.TimeInSeconds,
            PerformanceMetricsId.MsBetweenPresents => PresentMonMetricId.MsBetweenPresents,
            PerformanceMetricsId.AllowsTearing => PresentMonMetricId.AllowsTearing,
            PerformanceMetricsId.PresentMode => PresentMonMetricId.PresentMode,
            PerformanceMetricsId.WasBatched => PresentMonMetricId.WasBatched,
            PerformanceMetricsId.DwmNotified => PresentMonMetricId.DwmNotified,
            PerformanceMetricsId.PresentRuntime => PresentMonMetricId.Runtime,
            PerformanceMetricsId.SyncInterval => PresentMonMetricId.SyncInterval,
            PerformanceMetricsId.PresentFlags => PresentMonMetricId.PresentFlags,

            PerformanceMetricsId.CpuBusy => PresentMonMetricId.CpuBusy,
            PerformanceMetricsId.CpuWait => PresentMonMetricId.CpuWait,
            PerformanceMetricsId.GpuLatency => PresentMonMetricId.GpuLatency,
            PerformanceMetricsId.GpuTime => PresentMonMetricId.GpuTime,
            PerformanceMetricsId.GpuBusy => PresentMonMetricId.GpuBusy,
            PerformanceMetricsId.VideoBusy => PresentMonMetricId.VideoBusy,
            PerformanceMetricsId.GpuWait => PresentMonMetricId.GpuWait,
            PerformanceMetricsId.VideoWait => PresentMonMetricId.VideoWait,
            PerformanceMetricsId.DisplayLatency => PresentMonMetricId.DisplayLatency,
            PerformanceMetricsId.DisplayedTime => PresentMonMetricId.DisplayedTime,
            PerformanceMetricsId.AnimationError => PresentMonMetricId.AnimationError,
            PerformanceMetricsId.AnimationTime => PresentMonMetricId.AnimationTime,
            PerformanceMetricsId.FlipDelay => PresentMonMetricId.FlipDelay,
            PerformanceMetricsId.AllInputToPhotonLatency => PresentMonMetricId.AllInputToPhotonLatency,
            PerformanceMetricsId.ClickToPhotonLatency => PresentMonMetricId.ClickToPhotonLatency,
            PerformanceMetricsId.InstrumentedLatency => PresentMonMetricId.InstrumentedLatency,
            PerformanceMetricsId.ReadyTimeToDisplayLatency => PresentMonMetricId.ReadyTimeToDisplayLatency,
            PerformanceMetricsId.DisplayedFps => PresentMonMetricId.DisplayedFps,
            PerformanceMetricsId.TickToPhotonLatency => PresentMonMetricId.TickToPhotonLatency,
            PerformanceMetricsId.PclLatency => PresentMonMetricId.PclLatency,
            PerformanceMetricsId.PclSimLatency => PresentMonMetricId.PclSimLatency,
            PerformanceMetricsId.PclInputPingTime => PresentMonMetricId.PclInputPingTime,
            PerformanceMetricsId.PresentMode2 => PresentMonMetricId.PresentMode2,
            PerformanceMetricsId.FlipDelayRaw => PresentMonMetricId.FlipDelayRaw,
            PerformanceMetricsId.PclSimPingTime => PresentMonMetricId.PclSimPingTime,
            PerformanceMetricsId.QpcTime => PresentMonMetricId.QpcTime,
            PerformanceMetricsId.AppSimDeferredFrameCount => PresentMonMetricId.AppSimDeferredFrameCount,
            PerformanceMetricsId.CpuDuration => PresentMonMetricId.CpuDuration,
            PerformanceMetricsId.CpuFrameQpcTime => PresentMonMetricId.CpuFrameQpcTime,
            PerformanceMetricsId.AppRenderSubmitStartTime => PresentMonMetricId.AppRenderSubmitStartTime,
            PerformanceMetricsId.AppPresentStartTime => PresentMonMetricId.AppPresentStartTime,
            PerformanceMetricsId.AppPresentDuration => PresentMonMetricId.AppPresentDuration,
            PerformanceMetricsId.AppPresentAPI => PresentMonMetricId.AppPresentAPI,
            PerformanceMetricsId.AppSimStartTime => PresentMonMetricId.AppSimStartTime,
            PerformanceMetricsId.AppPCLSimStartTime => PresentMonMetricId.AppPCLSimStartTime,
            PerformanceMetricsId.AppRenderSubmitEndTime => PresentMonMetricId.AppRenderSubmitEndTime,
            PerformanceMetricsId.AppPresentEndTime => PresentMonMetricId.AppPresentEndTime,
            PerformanceMetricsId.AppInputSample => PresentMonMetricId.AppInputSample,
            PerformanceMetricsId.AppInputTime => PresentMonMetricId.AppInputTime,
            PerformanceMetricsId.AppInputType => PresentMonMetricId.AppInputType,
            PerformanceMetricsId.InPCLSimulation => PresentMonMetricId.InPCLSimulation,
            PerformanceMetricsId.QAppProvider => PresentMonMetricId.QAppProvider,
            PerformanceMetricsId.QAppSimEndTime => PresentMonMetricId.QAppSimEndTime,
            PerformanceMetricsId.QAppRenderSubmitStartTime => PresentMonMetricId.QAppRenderSubmitStartTime,
            PerformanceMetricsId.QAppRenderSubmitEndTime => PresentMonMetricId.QAppRenderSubmitEndTime,
            PerformanceMetricsId.QAppPresentStartTime => PresentMonMetricId.QAppPresentStartTime,
            PerformanceMetricsId.QAppPresentEndTime => PresentMonMetricId.QAppPresentEndTime,
            PerformanceMetricsId.QAppPCLSimEndTime => PresentMonMetricId.QAppPCLSimEndTime,
            PerformanceMetricsId.QAppUserComputeStartTime => PresentMonMetricId.QAppUserComputeStartTime,
            PerformanceMetricsId.QAppUserComputeEndTime => PresentMonMetricId.QAppUserComputeEndTime,
            PerformanceMetricsId.QAppVsyncDelayBeforeAppSleep => PresentMonMetricId.QAppVsyncDelayBeforeAppSleep,
            PerformanceMetricsId.QAppInputSampleTime => PresentMonMetricId.QAppInputSampleTime,
            PerformanceMetricsId.QAppInputEventCount => PresentMonMetricId.QAppInputEventCount,
            PerformanceMetricsId.QAppFrameDeliveryCount => PresentMonMetricId.QAppFrameDeliveryCount,
            PerformanceMetricsId.QAppFrameInsertCount => PresentMonMetricId.QAppFrameInsertCount,
            PerformanceMetricsId.QAppFrameInsertType => PresentMonMetricId.QAppFrameInsertType,
            PerformanceMetricsId.QAppFramePingSampleTime => PresentMonMetricId.QAppFramePingSampleTime,
            PerformanceMetricsId.QAppFramePingRequestCount => PresentMonMetricId.QAppFramePingRequestCount,
            PerformanceMetricsId.QAppFramePingResponseCount => PresentMonMetricId.QAppFramePingResponseCount,
            PerformanceMetricsId.QAppFrameTimingActivatedTime => PresentMonMetricId.QAppFrameTimingActivatedTime,
            PerformanceMetricsId.QAppFrameTimingDeactivatedTime => PresentMonMetricId.QAppFrameTimingDeactivatedTime,
            _ => throw new ArgumentOutOfRangeException($"{id}"),
        };
    }

    /// <summary>
    /// Inverse of ToPerformanceMetricsStatistic; every named statistic round-trips to the same
    /// library value.
    /// </summary>
    public static PresentMonStat ToPresentMonStat(this PerformanceMetricsStatistic stat)
    {
        // The -1 that ToPerformanceMetricsStatistic returns for unknown input throws here rather
        // than passing through.
        return stat switch
        {
            PerformanceMetricsStatistic.Unknown => PresentMonStat.Unspecified,
            PerformanceMetricsStatistic.Ignore => PresentMonStat.Ignore,
            PerformanceMetricsStatistic.Percentile99 => PresentMonStat.Percentile99,
            PerformanceMetricsStatistic.Percentile95 => PresentMonStat.Percentile95,
            PerformanceMetricsStatistic.Percentile90 => PresentMonStat.Percentile90,
            PerformanceMetricsStatistic.Max => PresentMonStat.Max,
            PerformanceMetricsStatistic.Min => PresentMonStat.Min,
            PerformanceMetricsStatistic.Average => PresentMonStat.Avg,
            PerformanceMetricsStatistic.StandardDeviation => PresentMonStat.StdDev,
            PerformanceMetricsStatistic.Median => PresentMonStat.Median,
            PerformanceMetricsStatistic.Variance => PresentMonStat.Variance,
            _ => throw new ArgumentOutOfRangeException($"{stat}"),
        };
    }
}
