using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Performance.Metrics;
using ZALSAREL.App.Overlay;
using ZALSAREL.GraphicsControl;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Platform;
using ZALSAREL.Service.API;
using ZALSAREL.Settings;
using ZALSAREL.Threading;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The app (its container, as the page tests build it) and the overlay program (AddOverlay) over one settings
/// folder, as the two programs share it. The overlay's App is a WinUI Application that can't be made here: a
/// recording <see cref="IOverlayApp"/> stands in its place.
/// </summary>
public sealed class OverlayTrackingTests : IDisposable
{
    private sealed class RecordingOverlayApp : IOverlayApp
    {
        public List<bool> Shown { get; } = [];
        public void ShowOverlay(bool show)
        {
            lock (Shown) Shown.Add(show);
        }
        public void ResetOverlayPosition() { }
        public void SetOverlayTransparency(double transparency) { }
        public void SetTargetAdapter(ulong targetAdapterId) { }
        public void SetTheme(AppTheme theme) { }
    }

    private readonly AppServices _folder = new();
    private readonly ServiceProvider _app = AppServices.Registrations().AddClientServiceRequests().AddGraphicsControl().AddPerformanceMetrics().BuildServiceProvider();
    private readonly RecordingOverlayApp _overlayApp = new();
    private readonly ServiceProvider _overlay;

    public OverlayTrackingTests()
        => _overlay = new ServiceCollection()
            .AddSingleton<IOverlayApp>(_overlayApp)
            .AddSingleton<IDispatcher, ImmediateDispatcher>()
            .AddOverlay()
            .BuildServiceProviderWithSelf();

    public void Dispose()
    {
        _overlay.Dispose();
        _app.Dispose();
        _folder.Dispose();
    }

    /// <summary>
    /// Whether the overlay was last told <paramref name="show"/> within a few seconds; the settings file can be
    /// seen to change more than once for one write, so an earlier answer may still arrive first.
    /// </summary>
    private bool LastShown(bool show)
    {
        var deadline = DateTime.UtcNow + TimeSpan.FromSeconds(10);
        while (DateTime.UtcNow < deadline)
        {
            lock (_overlayApp.Shown) if (_overlayApp.Shown.Count > 0 && _overlayApp.Shown[^1] == show) return true;
            Thread.Sleep(50);
        }
        return false;
    }

    [Fact]
    public void TrackingAProcessShowsTheOverlayThatShowsOnlyInGame()
    {
        // The overlay was turned on earlier, with "show only in game" as it is by default.
        _app.GetUserSettings<OverlayUserSettingsData>().ModifyData(x => x.IsOverlayEnabled = true);
        _app.GetUserSettings<PerformanceMetricsUserSettingsData>().ModifyData(x => x.ProcessIdToTrack = Environment.ProcessId);

        // The overlay program starts as App.OnLaunched starts it.
        var overlaySettings = _overlay.GetUserSettings<OverlayUserSettingsData>();
        overlaySettings.MonitorExternalChanges(true);
        _ = _overlay.GetRequiredService<IOverlayConfigLoader>();
        Assert.False(overlaySettings.Data.CanShowOverlay());

        // The metrics page starts tracking the process kept in the settings.
        using var page = _app.GetRequiredService<PerformanceMetricsViewModel>();
        page.OnNavigatingTo();
        page.OnNavigatedTo();
        Assert.Equal(0, page.ActiveProcessIndex);
        Assert.True(_app.GetUserSettings<OverlayUserSettingsData>().Data.IsTrackingProcess);
        Assert.True(LastShown(true));
        Assert.True(overlaySettings.Data.IsTrackingProcess);

        page.ActiveProcessIndex = -1;
        Assert.True(LastShown(false));
        page.OnNavigatingFrom();
    }
}
