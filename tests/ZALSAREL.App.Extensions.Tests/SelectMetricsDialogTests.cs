/*
 * Tests the select-metrics dialog against the metrics page. Both come from one provider, so the
 * dialog's Save writes the user settings the page follows. The page is navigated to first and
 * shows no metrics. The dialog's rows come from a session of the same metrics factory, and two of
 * them are chosen with a statistic and a graph flag. After Save, the page's elements follow that
 * choice and sample the current process. A second dialog over the same session then reads the
 * saved choice back.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Performance.Metrics;
using ZALSAREL.GraphicsControl;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Service.API;
using ZALSAREL.Settings;
using static ZALSAREL.Tests.Waiting;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The select-metrics dialog's view model over the metrics of the page's session (performance metrics as the app
/// registers them, over the frame-statistics stand-in of stubs/PresentMon), settings in a temporary folder.
/// </summary>
public sealed class SelectMetricsDialogTests : IDisposable
{
    private readonly AppServices _app = new();
    private readonly ServiceProvider _services = AppServices.Registrations()
        .AddClientServiceRequests()
        .AddGraphicsControl()
        .AddPerformanceMetrics()
        .BuildServiceProvider();

    public void Dispose()
    {
        _services.Dispose();
        _app.Dispose();
    }

    [Fact]
    public void TwoChosenMetricsAreSavedAndTheMetricsPageShowsTheirLiveValues()
    {
        // Tracking this test's own process every 100 ms gives the page values to sample within the
        // wait.
        var settings = _services.GetUserSettings<PerformanceMetricsUserSettingsData>();
        settings.ModifyData(d =>
        {
            d.ProcessIdToTrack = Environment.ProcessId;
            d.SamplingPeriod = TimeSpan.FromMilliseconds(100);
        });
        using var page = _services.GetRequiredService<PerformanceMetricsViewModel>();
        page.OnNavigatingTo();
        page.OnNavigatedTo();
        // With no metric enabled in settings, the page reports an empty selection.
        Assert.True(page.IsNoMetricsSelected);

        // The rows the page's command shows: the metrics of a session of the same factory.
        using var session = _services.GetRequiredService<IPerformanceMetricsFactory>().PerformanceMetrics.CreateSession();
        using var dialog = new SelectMetricsDialogViewModel(_services, session.Metrics);
        // The dialog has one row per session metric, in the session's order.
        Assert.Equal(session.Metrics.Select(m => m.Id), dialog.Metrics.Select(r => r.MetricId));
        var fps = dialog.Metrics.Single(r => r.MetricId == PerformanceMetricsId.DisplayedFps);
        var gpuBusy = dialog.Metrics.Single(r => r.MetricId == PerformanceMetricsId.GpuBusy);
        // GpuBusy offers more than one statistic, so its row carries a statistic choice.
        Assert.True(gpuBusy.HasSeveralStatistics);
        fps.IsEnabled = true;
        gpuBusy.IsEnabled = true;
        gpuBusy.IsGraphEnabled = false;
        // SelectedStatisticIndex is a position in the metric's Statistics list, so the position of
        // Max is looked up there.
        gpuBusy.SelectedStatisticIndex = session.Metrics.Single(m => m.Id == PerformanceMetricsId.GpuBusy).Statistics.ToList().IndexOf(PerformanceMetricsStatistic.Max);
        dialog.Save();

        // DisplayedFps was given no statistic or graph choice and is saved with Average and the
        // graph on; GpuBusy keeps Max with the graph off.
        Assert.Equal([(PerformanceMetricsId.DisplayedFps, PerformanceMetricsStatistic.Average, true), (PerformanceMetricsId.GpuBusy, PerformanceMetricsStatistic.Max, false)],
                     settings.Data.Metrics.Where(o => o.IsEnabled).Select(o => (o.MetricId, o.MetricStatistic, o.IsGraphEnabled)));
        Assert.False(page.IsNoMetricsSelected);
        // The page's elements follow the saved order and the chosen statistic.
        Assert.Equal([PerformanceMetricsId.DisplayedFps, PerformanceMetricsId.GpuBusy], page.Elements.Select(e => e.QueryElement.MetricId));
        Assert.Equal(PerformanceMetricsStatistic.Max, page.Elements[1].QueryElement.Statistic);
        Assert.False(page.Elements[1].IsGraphEnabled);

        // WaitUntil polls until every element has a positive sampled value, and the range check
        // then bounds each one.
        WaitUntil(() => page.Elements.All(e => e.ElementSampler.Value is double value && value > 0));
        Assert.All(page.Elements, e => Assert.InRange((double)e.ElementSampler.Value, 0.1, 1000));

        // A second opening shows the saved choice.
        using var again = new SelectMetricsDialogViewModel(_services, session.Metrics);
        var gpuBusyAgain = again.Metrics.Single(r => r.MetricId == PerformanceMetricsId.GpuBusy);
        // The reopened row shows the same enabled flag, graph flag and statistic index that were
        // saved.
        Assert.Equal((true, false, gpuBusy.SelectedStatisticIndex), (gpuBusyAgain.IsEnabled, gpuBusyAgain.IsGraphEnabled, gpuBusyAgain.SelectedStatisticIndex));
        // The page's navigation is ended before the using declarations dispose it.
        page.OnNavigatingFrom();
    }
}
