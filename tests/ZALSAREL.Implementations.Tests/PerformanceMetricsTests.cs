/*
 * Builds a container with logging and performance metrics for each test and opens one session in
 * the constructor. Dispose closes the session before the container. Tests create queries over a
 * one-second window and feed each query element into a PerformanceMetricsElementSampler with a 100
 * ms period. They check how the returned statistics relate to each other, how the sampler keeps
 * its samples, and which exception each unsupported request raises.
 */
using System.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Logging;
using ZALSAREL.PerformanceMetrics;

namespace ZALSAREL.Implementations.Tests;

/// <summary>
/// Performance metrics as the app registers them (AddPerformanceMetrics), over the frame-statistics stand-in in
/// stubs/PresentMon, which simulates the frames of a tracked process from the simulated graphics card.
/// </summary>
public class PerformanceMetricsTests : IDisposable
{
    /// <summary>
    /// A 1 s window with a 100 ms period lets a sampler hold at most 10 samples, which the last
    /// sampler test relies on.
    /// </summary>
    private static readonly TimeSpan Window = TimeSpan.FromSeconds(1), Period = TimeSpan.FromMilliseconds(100);

    private readonly ServiceProvider _services = new ServiceCollection().AddExtendedLogging().AddPerformanceMetrics().BuildServiceProvider();
    private readonly IPerformanceMetricsSession _session;

    public PerformanceMetricsTests()
    {
        _session = _services.GetRequiredService<IPerformanceMetricsFactory>().PerformanceMetrics.CreateSession();
    }

    public void Dispose()
    {
        // The session comes from a container service, so it is disposed before the container that
        // owns that service.
        _session.Dispose();
        _services.Dispose();
    }

    [Fact]
    public void ASessionForTheAdapterAndATrackedProcessSamplesFrameAndGpuMetricsIntoThePageSamplers()
    {
        var adapter = Assert.Single(_session.Devices, d => d.Type == PerformanceMetricsDeviceType.Gpu);
        Assert.Equal(new PerformanceMetricsDeviceId(new Luid(0x0001A2B4, 0)), adapter.Id);
        // The test sets the GPU device's sampling period to match the samplers' period.
        adapter.SamplingPeriod = Period;
        Assert.Contains(_session.Metrics, m => m.Id == PerformanceMetricsId.GpuWait);

        // The tracked process is the test process itself; the frames it reports come from the
        // simulated card.
        _session.CurrentlyTrackedProcess = Process.GetCurrentProcess();
        // Query elements keep the order of these pairs, so v below maps to: 0 max displayed FPS, 1
        // min frame time, 2 average frame time, 3 average CPU busy, 4 average CPU wait, 5 max GPU
        // busy, 6 max frame time.
        using var query = _session.CreateQuery(Window,
            (PerformanceMetricsId.DisplayedFps, PerformanceMetricsStatistic.Max),
            (PerformanceMetricsId.MsBetweenPresents, PerformanceMetricsStatistic.Min),
            (PerformanceMetricsId.MsBetweenPresents, PerformanceMetricsStatistic.Average),
            (PerformanceMetricsId.CpuBusy, PerformanceMetricsStatistic.Average),
            (PerformanceMetricsId.CpuWait, PerformanceMetricsStatistic.Average),
            (PerformanceMetricsId.GpuBusy, PerformanceMetricsStatistic.Max),
            (PerformanceMetricsId.MsBetweenPresents, PerformanceMetricsStatistic.Max));
        var samplers = query.Elements.Select(e => new PerformanceMetricsElementSampler(e, Window, Period)).ToArray();

        for (var i = 0; i < 3; i++)
        {
            // Each round waits two periods before query.Sample, then gives every sampler exactly
            // one period, so each sampler gains one sample per round, three in all.
            Thread.Sleep(Period + Period);
            query.Sample();
            foreach (var sampler in samplers)
            {
                sampler.Sample(Period);
            }

            var v = samplers.Select(s => (double)s.Value).ToArray();
            // The frames behind every element are the same: the highest frame rate is that of the shortest
            // frame, and busy plus wait time make up the frame time.
            Assert.Equal(1000 / v[1], v[0], 6);
            Assert.Equal(v[2], v[3] + v[4], 6);
            // Max GPU busy must be at least 0.1 ms and no longer than the longest frame, and the
            // average frame time must lie between the shortest and the longest.
            Assert.InRange(v[5], 0.1, v[6]);
            Assert.InRange(v[2], v[1], v[6]);
        }

        var fps = samplers[0];
        Assert.Equal(PerformanceMetricsUnit.Fps, fps.QueryElement.Unit);
        Assert.Equal(PerformanceMetricsProviderType.App, fps.QueryElement.ProviderType);
        // Tolerance and multiplier come from the element: FPS gets tolerance 0 and multiplier 1,
        // while a time metric gets tolerance 2.
        Assert.Equal((0, 1.0), (fps.Tolerance, fps.Multiplier));
        Assert.Equal(PerformanceMetricsUnit.Time, samplers[1].QueryElement.Unit);
        Assert.Equal(2, samplers[1].Tolerance);
        Assert.Equal(3, fps.Samples.Count);
        Assert.Equal(fps.Samples.Max(), fps.Max);
        // The sampler's Value is the element's current value converted to double.
        Assert.Equal(Convert.ToDouble(fps.QueryElement.Value), (double)fps.Value);
    }

    [Fact]
    public void SamplerAddsOneSamplePerWholePeriodCarriesTheRestAndKeepsOnlyTheWindow()
    {
        using var query = _session.CreateQuery(Window, (PerformanceMetricsId.GpuTime, PerformanceMetricsStatistic.Average));
        var sampler = new PerformanceMetricsElementSampler(query.Elements.Single(), Window, Period);

        // 250 ms spans two whole 100 ms periods and carries 50 ms. The next 50 ms completes a
        // third period.
        sampler.Sample(TimeSpan.FromMilliseconds(250));
        Assert.Equal(2, sampler.Samples.Count);
        sampler.Sample(TimeSpan.FromMilliseconds(50));
        Assert.Equal(3, sampler.Samples.Count);
        // Nothing tracked yet: the element has no value, which is sampled as 0.
        Assert.Equal(0.0, sampler.Value);

        // 5 s would be 50 periods, but the 1 s window keeps only the last 10.
        sampler.Sample(TimeSpan.FromSeconds(5));
        Assert.Equal(10, sampler.Samples.Count);
    }

    [Fact]
    public void MetricsTheSessionCannotSupplyAreRefusedWithTheSessionsOwnAnswers()
    {
        // Each bad request has its own exception type: a metric this session can't supply, the Raw
        // statistic for frame time, an empty metric list, and a zero sampling period.
        Assert.Throws<PerformanceMetricsUnsupportedMetricException>(() => _session.CreateQuery(Window, (PerformanceMetricsId.ClickToPhotonLatency, PerformanceMetricsStatistic.Average)));
        Assert.Throws<PerformanceMetricsInvalidStatisticException>(() => _session.CreateQuery(Window, (PerformanceMetricsId.MsBetweenPresents, PerformanceMetricsStatistic.Raw)));
        Assert.Throws<PerformanceMetricsEmptyMetricsException>(() => _session.CreateQuery(Window));
        Assert.Throws<PerformanceMetricsInvalidSamplingPeriod>(() => _session.Devices.Single(d => d.Type == PerformanceMetricsDeviceType.Gpu).SamplingPeriod = TimeSpan.Zero);

        // The null implementation needs no process tracking and supports no metric, not even
        // displayed FPS.
        var nullMetrics = _services.GetRequiredService<IPerformanceMetricsFactory>().NullPerformanceMetrics;
        Assert.False(nullMetrics.RequiresProcessTracking);
        using var nullSession = nullMetrics.CreateSession();
        Assert.Throws<PerformanceMetricsUnsupportedMetricException>(() => nullSession.CreateQuery(Window, (PerformanceMetricsId.DisplayedFps, PerformanceMetricsStatistic.Average)));
    }
}
