// Stand-in for the frame-statistics library and its wrapper (README, "Stand-ins"). A tracked process "presents"
// frames whose CPU and GPU times follow the simulated graphics card of ../ZenvonorDevice: the GPU part of a frame
// is a fixed amount of work at the card's current clock, and the video part follows the card's media activity.
// Queries compute their statistics over the frames of the window. Not the real library.
using System.Diagnostics;
using ZenvonorDevice;

namespace ZALSAREL.Wrappers.PresentMon;

public sealed class PresentMonWrapper : IPresentMonWrapper
{
    /// <summary>
    /// Unlike the real library, which only reads the card, this opens the simulated control library
    /// on first use. That replaces SimulatedControlLibrary.OpenedAdapters with a new adapter, at
    /// default settings and with a restarted telemetry clock.
    /// </summary>
    private readonly Lazy<SimulatedAdapter?> adapter_ = new(() => SimulatedControlLibrary.Open(0).Adapters.FirstOrDefault());

    /// <summary>The library works while it finds a graphics adapter to read telemetry from.</summary>
    public bool IsValid => adapter_.Value is not null;

    public IPresentMonSession CreateSession() =>
        adapter_.Value is { } adapter ? new PresentMonSession(adapter) : throw new PresentMonException("No graphics adapter");
}

internal sealed class PresentMonSession : IPresentMonSession
{
    private const uint IndependentDevice = 0, AdapterDevice = 1;
    private static readonly PresentMonStat[] Stats =
        [PresentMonStat.Avg, PresentMonStat.Percentile99, PresentMonStat.Percentile95, PresentMonStat.Percentile90,
         PresentMonStat.Max, PresentMonStat.Min, PresentMonStat.Median, PresentMonStat.StdDev, PresentMonStat.Variance];

    private readonly SimulatedAdapter adapter_;
    private readonly Dictionary<int, FrameSource> tracked_ = [];
    private TimeSpan telemetryPeriod_ = TimeSpan.FromMilliseconds(100);
    private TimeSpan longestWindow_ = TimeSpan.FromSeconds(1);

    public PresentMonSession(SimulatedAdapter adapter)
    {
        adapter_ = adapter;
        Devices =
        [
            new(IndependentDevice, PresentMonDeviceType.Independent, "Independent", 0),
            new(AdapterDevice, PresentMonDeviceType.GraphicsAdapter, adapter.Name, ((long)adapter.LuidHighPart << 32) | adapter.LuidLowPart),
        ];
        // Only frame metrics are offered, and only on the independent device. The real library
        // also reports the adapter's own telemetry on its device, while here a query naming device
        // 1 fails.
        Metrics = [.. Frame.Metrics.Select(m => new PresentMonMetric(m.Key, m.Value, Stats, [IndependentDevice]))];
    }

    public IReadOnlyList<PresentMonDevice> Devices { get; }
    public IReadOnlyList<PresentMonMetric> Metrics { get; }

    public void StartTracking(int processId)
    {
        lock (tracked_)
        {
            if (tracked_.ContainsKey(processId)) return;
            Process process;
            try
            {
                process = Process.GetProcessById(processId);
            }
            catch (ArgumentException)
            {
                throw new PresentMonException($"Process {processId} is not running");
            }
            tracked_[processId] = new FrameSource(process, Stopwatch.GetElapsedTime(0));
        }
    }

    public void StopTracking(int processId)
    {
        lock (tracked_)
        {
            if (tracked_.Remove(processId, out var source)) source.Process.Dispose();
        }
    }

    public void SetTelemetryPeriod(uint deviceId, TimeSpan period)
    {
        if (deviceId != AdapterDevice) throw new PresentMonException($"Device {deviceId} has no telemetry");
        if (period < TimeSpan.FromMilliseconds(1) || period > TimeSpan.FromSeconds(5)) throw new PresentMonException($"Telemetry period {period} out of range");
        lock (tracked_) telemetryPeriod_ = period;
    }

    public IPresentMonQuery CreateQuery(TimeSpan windowSize, params (PresentMonMetricId Id, PresentMonStat Stat, uint DeviceId)[] elements)
    {
        if (windowSize <= TimeSpan.Zero) throw new PresentMonException($"Window {windowSize} out of range");
        foreach (var (id, stat, device) in elements)
        {
            var metric = Metrics.FirstOrDefault(m => m.Id == id) ?? throw new PresentMonException($"Metric {id} not available");
            if (!metric.Stats.Contains(stat) || !metric.DeviceIds.Contains(device)) throw new PresentMonException($"{id}/{stat} not available on device {device}");
        }
        lock (tracked_) if (windowSize > longestWindow_) longestWindow_ = windowSize;
        return new Query(this, windowSize, [.. elements.Select(e => new Element(e.DeviceId, e.Id, e.Stat))]);
    }

    public void Dispose()
    {
        lock (tracked_)
        {
            foreach (var source in tracked_.Values) source.Process.Dispose();
            tracked_.Clear();
        }
    }

    /// <summary>The frames of the process that ended within the window, after producing those due by now.</summary>
    private List<Frame> FramesInWindow(int processId, TimeSpan window)
    {
        lock (tracked_)
        {
            if (!tracked_.TryGetValue(processId, out var source)) throw new PresentMonException($"Process {processId} is not tracked");
            var now = Stopwatch.GetElapsedTime(0);
            source.Advance(now, adapter_, telemetryPeriod_, longestWindow_);
            return [.. source.Frames.Where(f => f.End > now - window)];
        }
    }

    private sealed class FrameSource(Process process, TimeSpan start)
    {
        public Process Process { get; } = process;

        private TimeSpan cursor_ = start;
        private TimeSpan telemetryAt_ = TimeSpan.MinValue;
        private SimulatedTelemetry? telemetry_;
        private long index_;

        public List<Frame> Frames { get; } = [];

        public void Advance(TimeSpan now, SimulatedAdapter adapter, TimeSpan telemetryPeriod, TimeSpan keep)
        {
            // The card is read at most once per telemetry period; frames made until then use that reading.
            if (telemetry_ is null || now - telemetryAt_ >= telemetryPeriod)
            {
                telemetry_ = adapter.SampleTelemetry();
                telemetryAt_ = now;
            }
            // A process that has ended presents no more frames; those it made leave the window as time goes on.
            var until = Process.HasExited ? cursor_ : now;
            // Unlike the real library, which records presents as they happen, frames are made only
            // when a poll calls this. The whole gap since the last frame is filled at once from
            // one telemetry reading, so a second between polls yields a second of frames at one
            // clock.
            while (true)
            {
                var frame = Frame.Make(index_, telemetry_, cursor_);
                if (frame.End > until) break;
                Frames.Add(frame);
                cursor_ = frame.End;
                index_++;
            }
            Frames.RemoveAll(f => f.End <= now - keep);
        }
    }

    private sealed class Frame
    {
        /// <summary>GPU work of one frame in thousands of clock cycles: 6.25 ms at 2400 MHz.</summary>
        private const double GpuWorkKiloCycles = 15_000;

        public static readonly Dictionary<PresentMonMetricId, PresentMonUnit> Metrics = new()
        {
            [PresentMonMetricId.MsBetweenPresents] = PresentMonUnit.MilliSeconds,
            [PresentMonMetricId.DisplayedTime] = PresentMonUnit.MilliSeconds,
            [PresentMonMetricId.DisplayedFps] = PresentMonUnit.FPS,
            [PresentMonMetricId.CpuBusy] = PresentMonUnit.MilliSeconds,
            [PresentMonMetricId.CpuWait] = PresentMonUnit.MilliSeconds,
            [PresentMonMetricId.GpuLatency] = PresentMonUnit.MilliSeconds,
            [PresentMonMetricId.GpuTime] = PresentMonUnit.MilliSeconds,
            [PresentMonMetricId.GpuBusy] = PresentMonUnit.MilliSeconds,
            [PresentMonMetricId.GpuWait] = PresentMonUnit.MilliSeconds,
            [PresentMonMetricId.VideoBusy] = PresentMonUnit.MilliSeconds,
            [PresentMonMetricId.DisplayLatency] = PresentMonUnit.MilliSeconds,
        };

        private readonly Dictionary<PresentMonMetricId, double> values_ = [];

        public TimeSpan End { get; private init; }

        public double this[PresentMonMetricId id] => values_[id];

        public static Frame Make(long index, SimulatedTelemetry telemetry, TimeSpan start)
        {
            // A small repeatable unevenness from frame to frame.
            double jitter = 1 + 0.05 * Math.Sin(index * 0.7);
            // At 2400 MHz and jitter 1 this gives 6.25 ms GPU busy, 6.45 ms GPU time and 5 ms CPU
            // busy, so presents come 6.85 ms apart, about 146 fps. The card's clock of 510 to 2190
            // MHz before any offset spans about 29.4 to 6.85 ms of GPU work.
            double cpuBusy = 5.0 * jitter;
            double gpuBusy = GpuWorkKiloCycles / Math.Max(telemetry.GpuFrequency, 1) * (2 - jitter);
            double gpuTime = gpuBusy + 0.2;
            double between = Math.Max(cpuBusy, gpuTime) + 0.4;
            double mediaShare = telemetry.GlobalActivity > 0 ? telemetry.MediaActivity / telemetry.GlobalActivity : 0;
            var frame = new Frame { End = start + TimeSpan.FromMilliseconds(between) };
            var v = frame.values_;
            v[PresentMonMetricId.MsBetweenPresents] = between;
            v[PresentMonMetricId.DisplayedTime] = between;
            v[PresentMonMetricId.DisplayedFps] = 1000 / between;
            v[PresentMonMetricId.CpuBusy] = cpuBusy;
            v[PresentMonMetricId.CpuWait] = between - cpuBusy;
            v[PresentMonMetricId.GpuLatency] = cpuBusy;
            v[PresentMonMetricId.GpuTime] = gpuTime;
            v[PresentMonMetricId.GpuBusy] = gpuBusy;
            v[PresentMonMetricId.GpuWait] = between - gpuBusy;
            v[PresentMonMetricId.VideoBusy] = gpuBusy * mediaShare;
            v[PresentMonMetricId.DisplayLatency] = cpuBusy + gpuTime + 1.0;
            return frame;
        }
    }

    private sealed class Element(uint deviceId, PresentMonMetricId metricId, PresentMonStat stat) : IPresentMonQueryElement
    {
        public uint DeviceId { get; } = deviceId;
        public PresentMonMetricId MetricId { get; } = metricId;
        public PresentMonStat Stat { get; } = stat;
        public object Value { get; set; } = null!;
    }

    private sealed class Query(PresentMonSession session, TimeSpan window, Element[] elements) : IPresentMonQuery
    {
        public IReadOnlyList<IPresentMonQueryElement> Elements => elements;

        public void Poll(int processId)
        {
            var frames = session.FramesInWindow(processId, window);
            foreach (var element in elements)
            {
                element.Value = frames.Count == 0 ? null! : Compute(element.Stat, [.. frames.Select(f => f[element.MetricId]).Order()]);
            }
        }

        public void Dispose()
        {
        }

        private static double Compute(PresentMonStat stat, double[] sorted)
        {
            double mean = sorted.Average();
            double variance = sorted.Average(x => (x - mean) * (x - mean));
            return stat switch
            {
                PresentMonStat.Avg => mean,
                PresentMonStat.Max => sorted[^1],
                PresentMonStat.Min => sorted[0],
                PresentMonStat.Median => Percentile(sorted, 50),
                PresentMonStat.Percentile90 => Percentile(sorted, 90),
                PresentMonStat.Percentile95 => Percentile(sorted, 95),
                PresentMonStat.Percentile99 => Percentile(sorted, 99),
                PresentMonStat.Variance => variance,
                PresentMonStat.StdDev => Math.Sqrt(variance),
                _ => throw new PresentMonException($"Statistic {stat} not available"),
            };
        }

        /// <summary>Nearest rank: the smallest value with at least p percent of the values at or below it.</summary>
        private static double Percentile(double[] sorted, double p) => sorted[Math.Max(0, (int)Math.Ceiling(p / 100 * sorted.Length) - 1)];
    }
}
