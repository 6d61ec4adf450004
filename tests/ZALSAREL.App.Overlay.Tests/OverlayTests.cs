/*
 * Tests the overlay's view models, built only from AddOverlay with an immediate dispatcher. Each
 * test gets its own temporary settings folder. Each test changes user settings and checks that the
 * view models follow: metric rows from the performance-metrics settings, position, opacity and
 * scale from the overlay settings, and toasts from the toast settings. The assembly attribute
 * turns off parallel test runs, since every test sets the process-wide settings-folder variable.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Performance.Metrics;
using ZALSAREL.App.Overlay.Main;
using ZALSAREL.App.Overlay.Notification;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Platform;
using ZALSAREL.Settings;
using ZALSAREL.Threading;
using static ZALSAREL.Tests.Waiting;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZALSAREL.App.Overlay.Tests;

/// <summary>
/// The overlay's view models from the overlay's own registrations (AddOverlay), over the metrics
/// stand-in in stubs/PresentMon and settings in a temporary app local folder. The program's App and
/// windows are WinUI and can't be created here; the dispatcher is the test's immediate one.
/// </summary>
public sealed class OverlayTests : IDisposable
{
    /// <summary>
    /// A new folder per test instance keeps one test's saved settings from reaching another;
    /// Dispose deletes it.
    /// </summary>
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "zalsarel-overlay-" + Guid.NewGuid().ToString("N"));
    private readonly ServiceProvider _services;

    public OverlayTests()
    {
        // Set before the provider is built, so the settings it creates use this folder.
        Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, _folder);
        _services = new ServiceCollection()
            .AddSingleton<IDispatcher>(new ImmediateDispatcher())
            .AddOverlay()
            .BuildServiceProviderWithSelf();
    }

    public void Dispose()
    {
        _services.Dispose();
        Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, null);
        if (Directory.Exists(_folder)) Directory.Delete(_folder, recursive: true);
    }

    [Fact]
    public void OverlayFillsItsMetricRowsFromTheTrackedProcess()
    {
        // Three metrics with the middle one disabled: only enabled ones get rows, so two elements
        // are expected.
        _services.GetUserSettings<PerformanceMetricsUserSettingsData>().ModifyData(x =>
        {
            x.ProcessIdToTrack = Environment.ProcessId;
            x.SamplingPeriod = TimeSpan.FromMilliseconds(100);
            x.SamplingWindowSize = TimeSpan.FromSeconds(1);
            x.Metrics.Add(new() { IsEnabled = true, MetricId = PerformanceMetricsId.DisplayedFps, MetricStatistic = PerformanceMetricsStatistic.Average });
            x.Metrics.Add(new() { IsEnabled = false, MetricId = PerformanceMetricsId.GpuBusy, MetricStatistic = PerformanceMetricsStatistic.Max });
            x.Metrics.Add(new() { IsEnabled = true, MetricId = PerformanceMetricsId.ClickToPhotonLatency, MetricStatistic = PerformanceMetricsStatistic.Average });
        });
        var vm = _services.GetRequiredService<OverlayMainViewModel>();

        // Loading builds the rows and reads the tracked process.
        vm.LoadedCommand.Execute(null);

        // The tracked process is this test process, so its name is the one shown.
        Assert.Equal(System.Diagnostics.Process.GetCurrentProcess().ProcessName, vm.ProcessName);
        Assert.True(vm.HasElements);
        Assert.Collection(vm.Elements,
            fps => Assert.Equal(PerformanceMetricsId.DisplayedFps, fps.QueryElement.MetricId),
            // A metric the session can't supply keeps its row, without a value or graph.
            unsupported => Assert.IsType<PerformanceMetricsElementUnavailableViewModel>(unsupported));
        // Samples arrive every 100 ms, so waiting for three proves sampling is running and not a
        // single read.
        WaitUntil(() => vm.Elements[0].Samples.Count >= 3);
        // Value is text formatted in the current culture, so it is parsed back with that culture.
        Assert.True(double.Parse(vm.Elements[0].Value, System.Globalization.CultureInfo.CurrentCulture) > 0);
        Assert.False(vm.Elements[1].IsGraphEnabled);
    }

    [Fact]
    public void OverlayFollowsTheOverlaySettingsAsTheyChange()
    {
        var vm = _services.GetRequiredService<OverlayMainViewModel>();
        // Records every changed property name and counts resize requests, to check what the
        // settings change raised.
        var changed = new List<string?>();
        vm.PropertyChanged += (_, e) => changed.Add(e.PropertyName);
        var resizes = 0;
        using var _ = vm.ResizeRequested.Subscribe(_ => resizes++);

        _services.GetUserSettings<OverlayUserSettingsData>().ModifyData(x =>
        {
            x.Position = OverlayPosition.BottomRight;
            x.Transparency = 0.25;
            x.ScaleFactor = 1.5;
        });

        Assert.Equal(OverlayPosition.BottomRight, vm.StoredPosition);
        // Opacity is 1 minus Transparency: 1 − 0.25 = 0.75.
        Assert.Equal(0.75, vm.Opacity);
        Assert.Equal(1.5, vm.Scale);
        Assert.Contains(nameof(vm.StoredPosition), changed);
        Assert.Contains(nameof(vm.Opacity), changed);
        // A scale change is raised through CombinedScale.
        Assert.Contains(nameof(vm.CombinedScale), changed);
        Assert.True(resizes > 0);
        // The count is cleared so the later check sees only resizes from the style change.
        resizes = 0;

        // Windows display scaling is taken out of the sizes that must not grow with it.
        vm.DpiScale = 2;
        // Here this equals Scale divided by DpiScale: 1.5 / 2 = 0.75.
        Assert.Equal(0.75, vm.CounterWindowsScaling);

        Assert.False(vm.IsHeaderIndicatorsHidden);
        // Turning off all three header indicators hides the indicator area and requests a resize.
        _services.GetUserSettings<OverlayUserSettingsData>().ModifyData(x => x.StyleOptions = new()
        {
            IsShowCpuEnabled = false,
            IsShowGpuEnabled = false,
            IsShowProcessEnabled = false,
        });
        Assert.True(vm.IsHeaderIndicatorsHidden);
        Assert.Contains(nameof(vm.IsHeaderIndicatorsHidden), changed);
        Assert.True(resizes > 0);
    }

    [Fact]
    public void NotificationShowsTheToastFromTheSettingsUntilItsTimerEnds()
    {
        var vm = _services.GetRequiredService<NotificationMainViewModel>();
        var settings = _services.GetUserSettings<ToastNotificationsUserSettingsData>();
        // The short duration lets the toast end within the wait.
        var message = new ToastMessage { Title = "Recording started", Duration = TimeSpan.FromMilliseconds(300) };

        // Setting the message in settings is what shows the toast.
        settings.ModifyData(x => x.Message = message);

        var shown = Assert.Single(vm.Notifications);
        Assert.Equal("Recording started", shown.ToastMessage.Title);

        // The same message again (same Guid) is not shown twice.
        settings.ModifyData(x => x.Message = new ToastMessage { Guid = message.Guid, Title = "again", Duration = message.Duration });
        Assert.Single(vm.Notifications);

        // After its duration the toast is removed from the list.
        WaitUntil(() => vm.Notifications.Count == 0);
    }
}
