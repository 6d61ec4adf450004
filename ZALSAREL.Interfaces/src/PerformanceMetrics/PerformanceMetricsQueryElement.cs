using System;

namespace ZALSAREL.PerformanceMetrics
{
    /// <summary>
    /// Implicit values run App = 0 to GpuMemory = 6. Inserting a member renumbers those after it.
    /// </summary>
    public enum PerformanceMetricsProviderType
    {
        App,
        Cpu,
        CpuMemory,
        Gpu,
        GpuComputeRender,
        GpuMedia,
        GpuMemory,
    }

    /// <summary>
    /// Invalid is -1, so Application takes 0 and every later id is numbered implicitly. Inserting
    /// or reordering a member changes the value of every id after it, including the grouped GPU and
    /// CPU ranges below.
    /// </summary>
    public enum PerformanceMetricsId
    {
        Invalid = -1,

        Application,      // App.
        SwapChainAddress, // App.
        GpuVendor,        // Atom identifier to match in the GPU's AMDVendorInfo_[Driver/MetricsItf].txt

        GpuName,          // Atom identifier to match in the GPU's AMDDeviceInfo_[Driver/MetricsItf].txt
        CpuVendor,        // CPU.
        CpuName,          // CPU.

        CpuFrameTime,     // Time the application spends until it is ready to present a new frame.
        CpuBusy,          // CPU or GPU busy time for formatting 3D present(s).
        CpuWait,          // CPU or GPU wait time to dequeue present packet.

        DisplayedFps,     // Frames Per Second (FPS) that were presented to the user.
        PresentedFps,     // Frames Per Second (FPS) that were issued for presenting to the swapchain.

        GpuTime,          // Time the GPU spends rendering a frame.
        GpuBusy,          // GPU process and Render time
        GpuWait,          // GPU idle time and/or wait time

        DroppedFrames,    // Number of instances when a new frame wasn't displayed.
        DisplayedTime,    // Number of milliseconds for which the current frame was displayed.

        SyncInterval,     // The sync interval value passed with present call.
        PresentFlags,     // The flags value passed with present calls.
        PresentMode,      // Represents the exact presentation path for the present call
        PresentRuntime,   // D3D9 or DXGI or None
        AllowsTearing,    // In DXGI Flip mode and allows tearing is ON
        GpuLatency,       // Time spans between CPU processing the input and the resulting frame rendered on the GPU.
        DisplayLatency,   // Time spans between CPU processing the input and the resulting frame displayed on the screen.
        ClickToPhotonLatency,     // Time between a mouse click or keyboard press and the display of the result.
        AllInputToPhotonLatency,  // Time from any input to the display.
        InstrumentedLatency,      // Instrumented latency

        GpuSustainedPowerLimit,
        GpuPower,
        GpuVoltage,
        GpuFrequency,
        GpuTemperature,
        GpuFanSpeed,
        GpuUtilization,

        GpuRenderComputeUtilization, // GFXSTATUS.GUI_ACTIVE / GPU_BUSY
        GpuMediaUtilization, // VCESTATUS
        GpuEnergy, // POWER_HISTORY2.DataPoint

        GpuLimitIndicator,
        GpuPowerLimited,
        GpuTemperatureLimited,
        GpuCurrentLimited,
        GpuVoltageLimited,
        GpuUtilizationLimited,

        GpuMemPower,
        GpuMemVoltage,
        GpuMemFrequency,
        GpuMemEffectiveFrequency,
        GpuMemTemperature,
        GpuMemSize,
        GpuMemUsed,
        GpuMemUtilization,
        GpuMemMaxBandwidth,
        GpuMemWriteBandwidth,
        GpuMemReadBandwidth,

        GpuMemEnergy,
        GpuMemPowerLimited,
        GpuMemTemperatureLimited,
        GpuMemCurrentLimited,
        GpuMemVoltageLimited,
        GpuMemUtilizationLimited,

        GpuTotalEnergy,
        GpuEffectiveFrequency,
        GpuVoltageRegulatorTemperature,
        GpuMemEffectiveBandwidth,

        GpuOvervoltagePercent,
        GpuTemperaturePercent,
        GpuPowerPercent,
        GpuFanSpeedPercent,
        GpuCardPower,

        CpuUtilization,
        CpuPowerLimit,
        CpuPower,
        CpuTemperature,
        CpuFrequency,
        CpuCoreUtility,

        // Frame metrics of the frame-statistics library (App); appended so the ids above keep their values.
        TimeInSeconds, MsBetweenPresents, WasBatched, DwmNotified, VideoBusy, VideoWait, AnimationError,
        AnimationTime, FlipDelay, ReadyTimeToDisplayLatency, TickToPhotonLatency, PclLatency, PclSimLatency,
        PclInputPingTime, PresentMode2, FlipDelayRaw, PclSimPingTime, QpcTime, AppSimDeferredFrameCount, CpuDuration,
        CpuFrameQpcTime, AppRenderSubmitStartTime, AppPresentStartTime, AppPresentDuration, AppPresentAPI,
        AppSimStartTime, AppPCLSimStartTime, AppRenderSubmitEndTime, AppPresentEndTime, AppInputSample, AppInputTime,
        AppInputType, InPCLSimulation, QAppProvider, QAppSimEndTime, QAppRenderSubmitStartTime,
        QAppRenderSubmitEndTime, QAppPresentStartTime, QAppPresentEndTime, QAppPCLSimEndTime,
        QAppUserComputeStartTime, QAppUserComputeEndTime, QAppVsyncDelayBeforeAppSleep, QAppInputSampleTime,
        QAppInputEventCount, QAppFrameDeliveryCount, QAppFrameInsertCount, QAppFrameInsertType,
        QAppFramePingSampleTime, QAppFramePingRequestCount, QAppFramePingResponseCount, QAppFrameTimingActivatedTime,
        QAppFrameTimingDeactivatedTime,

        GpuCommandRate,
    }

    /// <summary>
    /// Raw is 0 and so is the default, with Invalid at -1. The percentiles are numbered 99, 95, 90,
    /// then 01, 05, 10, so numeric order does not follow the percentile: Percentile99 is 5 while
    /// Percentile01 is 8.
    /// </summary>
    public enum PerformanceMetricsStatistic
    {
        Invalid = -1,

        Raw = 0,
        Average,
        Count,
        Max,
        Min,
        Percentile99,
        Percentile95,
        Percentile90,
        Percentile01,
        Percentile05,
        Percentile10,
        Unknown,
        Ignore,
        StandardDeviation,
        Median,
        Variance,
    }

    /// <summary>
    /// Each unit names a kind of quantity with no scale, such as Frequency or Power. None is 0 and
    /// so is the default.
    /// </summary>
    public enum PerformanceMetricsUnit
    {
        None,
        Boolean,
        Bytes,
        BytesPerSecond,
        Count,
        Fps,
        Frequency,
        Percent,
        Power,
        Rpm,
        Temperature,
        Time,
        TransfersPerSecond,
        Volts,
        AdapterLuid,
        CpuCore,
    }

    /// <summary>
    /// This is not a [Flags] enum, so a value names a single limit. PowerLimited | ThermalLimited =
    /// 3 has no member.
    /// </summary>
    public enum GpuLimitIndicator
    {
        None,
        PowerLimited,
        ThermalLimited,
    }

    /// <summary>
    /// An element that can be added to a <seealso cref="IPerformanceMetricsQuery"/> for querying a single scalar metric value.
    /// </summary>
    public interface IPerformanceMetricsQueryElement
    {
        public PerformanceMetricsProviderType ProviderType { get; }
        public PerformanceMetricsDeviceId DeviceId { get; }
        public PerformanceMetricsId MetricId { get; }
        public PerformanceMetricsStatistic Statistic { get; }
        public PerformanceMetricsUnit Unit { get; }
        /// <summary>
        /// Value is typed object, so numeric results arrive boxed and callers must cast them to the
        /// expected type before use.
        /// </summary>
        public object Value { get; }
    }
}
