// Stand-in for the frame-statistics library and its wrapper (README, "Stand-ins"): the ids, statistics, units
// and introspection records that the metrics code in ZALSAREL.Implementations maps. Written from that code's use of them;
// not the real library.
namespace ZALSAREL.Wrappers.PresentMon;

public enum PresentMonMetricId
{
    TimeInSeconds, MsBetweenPresents, AllowsTearing, PresentMode, WasBatched, DwmNotified, Runtime, SyncInterval,
    PresentFlags, CpuBusy, CpuWait, GpuLatency, GpuTime, GpuBusy, VideoBusy, GpuWait, VideoWait, DisplayLatency,
    DisplayedTime, AnimationError, AnimationTime, FlipDelay, AllInputToPhotonLatency, ClickToPhotonLatency,
    InstrumentedLatency, ReadyTimeToDisplayLatency, DisplayedFps, TickToPhotonLatency, PclLatency, PclSimLatency,
    PclInputPingTime, PresentMode2, FlipDelayRaw, PclSimPingTime, QpcTime, AppSimDeferredFrameCount, CpuDuration,
    CpuFrameQpcTime, AppRenderSubmitStartTime, AppPresentStartTime, AppPresentDuration, AppPresentAPI,
    AppSimStartTime, AppPCLSimStartTime, AppRenderSubmitEndTime, AppPresentEndTime, AppInputSample, AppInputTime,
    AppInputType, InPCLSimulation, QAppProvider, QAppSimEndTime, QAppRenderSubmitStartTime, QAppRenderSubmitEndTime,
    QAppPresentStartTime, QAppPresentEndTime, QAppPCLSimEndTime, QAppUserComputeStartTime, QAppUserComputeEndTime,
    QAppVsyncDelayBeforeAppSleep, QAppInputSampleTime, QAppInputEventCount, QAppFrameDeliveryCount,
    QAppFrameInsertCount, QAppFrameInsertType, QAppFramePingSampleTime, QAppFramePingRequestCount,
    QAppFramePingResponseCount, QAppFrameTimingActivatedTime, QAppFrameTimingDeactivatedTime,
}

public enum PresentMonStat
{
    Unspecified, Ignore, Percentile99, Percentile95, Percentile90, Max, Min, Avg, StdDev, Median, Variance,
}

public enum PresentMonUnit
{
    Unspecified, MilliSeconds, FPS, MicroSeconds, Bool, Percentage, PercentageMax100, PercentageMax1000,
    PercentageMax10000, PackageTotal, Watt, AveragePower, MilliWatt, Count, MB, GB, iGPUAdapterLuid, gPUAdapterLuid,
    VPUAdapterLuid, NPUAdapterLuid, CpuCore, Celsius, OppMHz, MHz, CoreMHz, MemoryMHz, Volt, MilliVolt, CoreVolt,
    MemoryVolt, Dimensionless,
}

public enum PresentMonDeviceType { Independent, GraphicsAdapter }

/// <summary>A device of the session; frame metrics belong to the independent device (id 0).</summary>
public sealed record PresentMonDevice(uint Id, PresentMonDeviceType Type, string Name, long Luid);

/// <summary>A metric the session offers, with the statistics it computes and the devices that report it.</summary>
public sealed record PresentMonMetric(PresentMonMetricId Id, PresentMonUnit Unit, PresentMonStat[] Stats, uint[] DeviceIds);

public interface IPresentMonQueryElement
{
    uint DeviceId { get; }
    PresentMonMetricId MetricId { get; }
    PresentMonStat Stat { get; }

    /// <summary>The statistic over the query window at the last poll; null while no frame lies in the window.</summary>
    object Value { get; }
}

public interface IPresentMonQuery : IDisposable
{
    IReadOnlyList<IPresentMonQueryElement> Elements { get; }

    /// <summary>Computes every element from the frames that the process presented within the window.</summary>
    void Poll(int processId);
}

public interface IPresentMonSession : IDisposable
{
    IReadOnlyList<PresentMonDevice> Devices { get; }
    IReadOnlyList<PresentMonMetric> Metrics { get; }
    void StartTracking(int processId);
    void StopTracking(int processId);
    void SetTelemetryPeriod(uint deviceId, TimeSpan period);
    IPresentMonQuery CreateQuery(TimeSpan windowSize, params (PresentMonMetricId Id, PresentMonStat Stat, uint DeviceId)[] elements);
}

public interface IPresentMonWrapper
{
    bool IsValid { get; }
    IPresentMonSession CreateSession();
}

/// <summary>Errors of the library, e.g. a process that cannot be tracked or a query it cannot compute.</summary>
public sealed class PresentMonException(string message) : Exception(message);
