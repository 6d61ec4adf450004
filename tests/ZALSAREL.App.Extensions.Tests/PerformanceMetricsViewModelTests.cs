/*
 * Exercises the metrics page view model and the overlay state over a container that adds
 * performance metrics and the overlay manager to the app's registrations. Each test writes the
 * metric settings before resolving the view model, so navigation starts from them. Sampled values
 * are awaited with WaitUntil because sampling runs on its own period. The tests also check which
 * choices are saved: view type, clamped sampling period and window, overlay toggle and position.
 * One test reads them back through a fresh container from _app.
 */
using System.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Performance.MetricOptions;
using ZALSAREL.App.Extensions.Performance.Metrics;
using ZALSAREL.GraphicsControl;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Service.API;
using ZALSAREL.Settings;
using static ZALSAREL.Tests.Waiting;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The metrics page's view model and the overlay state over the frame-statistics stand-in of stubs/PresentMon
/// (performance metrics as the app registers them), settings in a temporary app local folder.
/// </summary>
public sealed class PerformanceMetricsViewModelTests : IDisposable
{
    private readonly AppServices _app = new();
    private readonly ServiceProvider _services;

    public PerformanceMetricsViewModelTests()
    {
        // ZALSAREL.App.Core's AddPlatform registers the overlay manager the same way (IAsyncStartup/IShutdown aside).
        _services = AppServices.Registrations()
            .AddClientServiceRequests()
            .AddGraphicsControl()
            .AddPerformanceMetrics()
            .AddSingleton<IPerformanceMetricsOverlayManager, PerformanceMetricsOverlayManager>()
            .BuildServiceProvider();
    }

    public void Dispose()
    {
        _services.Dispose();
        _app.Dispose();
    }

    [Fact]
    public void TheChosenMetricsOfTheTrackedProcessAreSampledAndShown_AndAnUnsupportedOneIsShownAsUnavailable()
    {
        var process = Process.GetCurrentProcess();
        // Written before the view model is resolved, so navigation finds the tracked process and
        // the metric list already in place.
        _services.GetUserSettings<PerformanceMetricsUserSettingsData>().ModifyData(d =>
        {
            d.ProcessIdToTrack = process.Id;
            d.ProcessNameToTrack = "game";
            d.SamplingPeriod = TimeSpan.FromMilliseconds(100);
            d.Metrics.Add(new() { IsEnabled = true, MetricId = PerformanceMetricsId.DisplayedFps, MetricStatistic = PerformanceMetricsStatistic.Average });
            // Disabled, so it is left out of Elements.
            d.Metrics.Add(new() { IsEnabled = false, MetricId = PerformanceMetricsId.GpuBusy, MetricStatistic = PerformanceMetricsStatistic.Max });
            // Enabled but shown as unavailable: it becomes the second element.
            d.Metrics.Add(new() { IsEnabled = true, MetricId = PerformanceMetricsId.ClickToPhotonLatency, MetricStatistic = PerformanceMetricsStatistic.Average });
        });

        using var viewModel = _services.GetRequiredService<PerformanceMetricsViewModel>();
        viewModel.OnNavigatingTo();
        viewModel.OnNavigatedTo();

        var tracked = Assert.Single(viewModel.GpuProcessList);
        // The process appears under the saved name "game", not its real name, and it is the only
        // entry.
        Assert.Equal(("game", process.Id), (tracked.Name, tracked.Process.Id));
        Assert.Equal(0, viewModel.ActiveProcessIndex);
        Assert.True(viewModel.ShowTrackedProcessName);

        // Two elements: the enabled fps metric and the unavailable latency metric; GpuBusy is
        // excluded.
        Assert.Equal(2, viewModel.Elements.Count);
        var fps = viewModel.Elements[0];
        Assert.IsType<PerformanceMetricsElementUnavailableViewModel>(viewModel.Elements[1]);
        Assert.False(viewModel.IsNoMetricsSelected);

        // Waits for the first sample, since the value stays 0 until the sampler has produced one.
        WaitUntil(() => (double)fps.ElementSampler.Value != 0);
        var value = (double)fps.ElementSampler.Value;
        Assert.InRange(value, 1, 1000);
        // The text is the rounded value with no decimals, for example 59.6 shown as "60".
        Assert.Equal(Math.Round(value).ToString("F0"), fps.Value);
        Assert.Equal(PerformanceMetricsProviderType.App, fps.QueryElement.ProviderType);

        viewModel.OnNavigatingFrom();
        // Index 1 selects list mode, which is also written to the saved view type.
        viewModel.GridModeSelectedIndex = 1;
        Assert.True(viewModel.IsListMode);
        Assert.Equal(PerformanceMetricViewType.List, _services.GetUserSettings<PerformanceMetricsUserSettingsData>().Data.ViewType);
    }

    [Fact]
    public void TheOptionsKeepTheSamplingPeriodAndWindowInTheirRanges_AndThePageSamplesWithThem()
    {
        var settings = _services.GetUserSettings<PerformanceMetricsUserSettingsData>();
        // Default sampling period and window are 100 ms and 1000 ms.
        Assert.Equal((100, 1000), (settings.Data.SamplingPeriod.TotalMilliseconds, settings.Data.SamplingWindowSize.TotalMilliseconds));

        var options = _services.GetRequiredService<PerformanceMetricOptionsViewModel>();
        // Out-of-range inputs are clamped: -1 becomes the 50 ms floor and 100000 the 5000 ms
        // ceiling.
        options.SamplingPeriod = -1;
        options.SamplingWindowSize = 100000;
        // A separate container reads the file, which proves the clamped values were saved rather
        // than held only in memory.
        using (var next = _app.Start())
        {
            var saved = next.GetUserSettings<PerformanceMetricsUserSettingsData>().Data;
            Assert.Equal((50, 5000), (saved.SamplingPeriod.TotalMilliseconds, saved.SamplingWindowSize.TotalMilliseconds));
        }

        settings.ModifyData(d =>
        {
            d.ProcessIdToTrack = Environment.ProcessId;
            d.Metrics.Add(new() { IsEnabled = true, MetricId = PerformanceMetricsId.DisplayedFps, MetricStatistic = PerformanceMetricsStatistic.Average });
        });
        using var viewModel = _services.GetRequiredService<PerformanceMetricsViewModel>();
        viewModel.OnNavigatingTo();
        viewModel.OnNavigatedTo();
        var element = viewModel.Elements.Single();
        // The page samples with the settings as they now stand and still produces a value between
        // 1 and 1000.
        WaitUntil(() => (double)element.ElementSampler.Value != 0);
        Assert.InRange((double)element.ElementSampler.Value, 1, 1000);
        viewModel.OnNavigatingFrom();
    }

    [Fact]
    public void TheOverlayToggleAndItsPlacementAreSaved()
    {
        var state = _services.GetRequiredService<PerformanceMetricsOverlayState>();
        var settings = _services.GetUserSettings<OverlayUserSettingsData>();
        // The overlay starts off when nothing has been saved.
        Assert.False(state.IsOverlayEnabled);

        // Turning it on saves the choice and starts the overlay program, which is missing here: the failure is
        // only logged and notified.
        state.ToggleOverlay();
        Assert.True(settings.Data.IsOverlayEnabled);
        state.ToggleOverlay();
        Assert.False(settings.Data.IsOverlayEnabled);

        using var viewModel = _services.GetRequiredService<PerformanceMetricsViewModel>();
        viewModel.OnNavigatingTo();
        viewModel.OnNavigatedTo();
        viewModel.OnNavigatingFrom();
        // Positions is indexed by OverlayPosition, and selecting an entry saves it as the position
        // even after the page has been left.
        viewModel.Positions[(int)OverlayPosition.BottomRight].IsSelected = true;
        Assert.Equal(OverlayPosition.BottomRight, settings.Data.Position);
    }
}
