using System.Diagnostics;
using ZALSAREL.Logging;
using ZALSAREL.Wrappers.PresentMon;

namespace ZALSAREL.PerformanceMetrics.PresentMon;

/// <summary>
/// A device of the frame-statistics library: the independent device that reports frame metrics, or a graphics
/// adapter, which is known by its LUID as the graphics controller reports it.
/// </summary>
internal class PresentMonPerformanceMetricsDevice(IPresentMonSession session, PresentMonDevice device) : IPerformanceMetricsDevice
{
    private TimeSpan _samplingPeriod;

    public PresentMonDevice InternalDevice { get; } = device;

    public PerformanceMetricsDeviceId Id { get; } = device.Type == PresentMonDeviceType.Independent
        ? PerformanceMetricsDeviceId.Default
        : new PerformanceMetricsDeviceId(new Luid(device.Luid));

    public PerformanceMetricsDeviceType Type => InternalDevice.Type == PresentMonDeviceType.Independent
        ? PerformanceMetricsDeviceType.Independent
        : PerformanceMetricsDeviceType.Gpu;

    public string Name => InternalDevice.Name;

    /// <summary>
    /// How often the library reads the device's telemetry; a period the library refuses is an invalid sampling
    /// period.
    /// </summary>
    public TimeSpan SamplingPeriod
    {
        get => _samplingPeriod;
        set
        {
            try
            {
                session.SetTelemetryPeriod(InternalDevice.Id, value);
            }
            catch (PresentMonException e)
            {
                throw new PerformanceMetricsInvalidSamplingPeriod($"{value}: {e.Message}");
            }

            _samplingPeriod = value;
        }
    }
}

/// <summary>
/// A metrics session over one session of the frame-statistics library: its devices and the metrics that have an
/// application id, frames of <see cref="CurrentlyTrackedProcess"/>.
/// </summary>
internal class PresentMonPerformanceMetricsSession : IPerformanceMetricsSession
{
    private readonly IPresentMonSession _session;
    private Process? _currentlyTrackedProcess;

    public PresentMonPerformanceMetricsSession(IServiceProvider services, IPresentMonSession session)
    {
        Services = services;
        _session = session;
        Devices = [.. session.Devices.Select(d => new PresentMonPerformanceMetricsDevice(session, d))];

        // Library metrics that have no application id are left out.
        Metrics = [.. from m in session.Metrics
                      let id = m.Id.ToPerformanceMetricsId()
                      where id != PerformanceMetricsId.Invalid
                      select new PerformanceMetric(
                          id,
                          [.. m.Stats.Select(s => s.ToPerformanceMetricsStatistic())],
                          m.Unit.ToPerformanceMetricsUnit(),
                          [.. m.DeviceIds.Select(d => FindDevice(d).Id)])];
    }

    internal IServiceProvider Services { get; }

    internal ILogger Logger => Services.GetLogger<PresentMonPerformanceMetricsSession>();

    public IEnumerable<IPerformanceMetricsDevice> Devices { get; }

    public IEnumerable<PerformanceMetric> Metrics { get; }

    /// <summary>
    /// Setting a process stops tracking the previous one; a process the library cannot track is logged and left
    /// untracked.
    /// </summary>
    public Process? CurrentlyTrackedProcess
    {
        get => _currentlyTrackedProcess;
        set
        {
            if (_currentlyTrackedProcess?.Id == value?.Id)
            {
                return;
            }

            if (_currentlyTrackedProcess is not null)
            {
                _session.StopTracking(_currentlyTrackedProcess.Id);
                _currentlyTrackedProcess = null;
            }

            if (value is null)
            {
                return;
            }

            try
            {
                _session.StartTracking(value.Id);
                _currentlyTrackedProcess = value;
            }
            catch (PresentMonException e)
            {
                Logger.LogWarning("Failed to track process", e, ("pid", value.Id));
            }
        }
    }

    public IPerformanceMetricsQuery CreateQuery(TimeSpan windowSize, params (PerformanceMetricsId MetricId, PerformanceMetricsStatistic Statistic)[] metricIdStats)
    {
        var metrics = this.FindMetrics(windowSize, metricIdStats);

        // Each metric is read from the first device that reports it.
        var elements = metricIdStats.Select((m, i) => (
            m.MetricId.ToPresentMonMetricId(),
            m.Statistic.ToPresentMonStat(),
            Devices.OfType<PresentMonPerformanceMetricsDevice>().First(d => d.Id == metrics[i].DeviceIds.First()).InternalDevice.Id));

        return new PresentMonPerformanceMetricsQuery(this, windowSize, _session.CreateQuery(windowSize, [.. elements]));
    }

    public void Dispose()
    {
        CurrentlyTrackedProcess = null;
        _session.Dispose();
    }

    private PresentMonPerformanceMetricsDevice FindDevice(uint id) =>
        Devices.OfType<PresentMonPerformanceMetricsDevice>().First(d => d.InternalDevice.Id == id);
}

/// <summary>
/// A query of the frame-statistics library; each sample reads the statistics of the tracked process's frames
/// within the window. Without a tracked process the elements keep their values.
/// </summary>
internal class PresentMonPerformanceMetricsQuery(PresentMonPerformanceMetricsSession session, TimeSpan windowSize, IPresentMonQuery query) : IPerformanceMetricsQuery
{
    public IEnumerable<IPerformanceMetricsQueryElement> Elements { get; } =
        [.. query.Elements.Select(e => new PresentMonPerformanceMetricsQueryElement(session, e))];

    public TimeSpan WindowSize { get; } = windowSize;

    public void Sample()
    {
        if (session.CurrentlyTrackedProcess is { } process)
        {
            query.Poll(process.Id);
        }
    }

    public void Dispose() => query.Dispose();
}
