using System.ComponentModel;
using System.Diagnostics;
using ZALSAREL.App;
using ZALSAREL.Logging;
using ZALSAREL.Settings;
using ZALSAREL.Windowing;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.PerformanceMetrics;

/// <summary>
/// Runs the in-game overlay, a separate program (<see cref="AppInformation.kOverlayName"/>) beside
/// the app, and owns its toggle hotkey. The overlay follows the shared overlay settings by itself;
/// the hotkey turns it on or off through them. Started with the app when the overlay is enabled, and
/// ended with the app.
/// </summary>
public sealed class PerformanceMetricsOverlayManager(IServiceProvider services) : IPerformanceMetricsOverlayManager, IAsyncStartup, IShutdown
{
    private static readonly TimeSpan kReadyTimeout = TimeSpan.FromSeconds(10);
    private readonly object _lock = new();
    private Process? _overlayProcess;

    private ILogger<PerformanceMetricsOverlayManager> Logger => services.GetLogger<PerformanceMetricsOverlayManager>();

    private IUserSettings<OverlayUserSettingsData> OverlaySettings => services.GetUserSettings<OverlayUserSettingsData>();

    /// <summary>
    /// The overlay program (the ZALSAREL.App.Overlay project) is installed beside the app.
    /// </summary>
    public static string OverlayPath => Path.Combine(AppContext.BaseDirectory, "ZALSAREL.App.Overlay.exe");

    public Task RunStartupAsync()
    {
        ResetHotkey();
        if (OverlaySettings.Data.IsOverlayEnabled)
        {
            StartOverlay();
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// Starts the overlay unless it is running, and waits until it reports ready (its ready event,
    /// named with its process id). A failure is logged, and shown as a notification when asked.
    /// </summary>
    public void StartOverlay(bool notifyOnFailure = false)
    {
        lock (_lock)
        {
            if (_overlayProcess is { HasExited: false })
            {
                return;
            }

            try
            {
                _overlayProcess = Process.Start(new ProcessStartInfo(OverlayPath) { UseShellExecute = false })
                    ?? throw new InvalidOperationException($"{OverlayPath} did not start");
                if (!WaitUntilReady(_overlayProcess))
                {
                    throw new TimeoutException($"{AppInformation.kOverlayName} did not report ready within {kReadyTimeout}");
                }

                Logger.LogInformation($"{AppInformation.kOverlayName} started", ("pid", _overlayProcess.Id));
            }
            catch (Exception ex) when (ex is Win32Exception or InvalidOperationException or TimeoutException or IOException)
            {
                Logger.LogError($"Could not start {AppInformation.kOverlayName}", ex);
                if (notifyOnFailure)
                {
                    services.Notification.Send(new NotificationOptions { Category = NotificationCategory.OverlayNotRunning });
                }
            }
        }
    }

    private static bool WaitUntilReady(Process process)
    {
        var name = string.Format(AppInformation.kOverlayReadyEventName, process.Id);
        var deadline = DateTime.UtcNow + kReadyTimeout;
        while (DateTime.UtcNow < deadline && !process.HasExited)
        {
            if (EventWaitHandle.TryOpenExisting(name, out var ready))
            {
                using (ready)
                {
                    return ready.WaitOne(deadline - DateTime.UtcNow);
                }
            }

            Thread.Sleep(100);
        }

        return false;
    }

    /// <summary>
    /// Registers the overlay's toggle key from the settings again, replacing the previous one. The
    /// key turns the overlay on (starting it if needed) or off.
    /// </summary>
    public void ResetHotkey()
    {
        var hotkeys = services.GetRequiredService<IHotkeyManager>();
        hotkeys.UnregisterHotkey(HotkeyAction.ToggleOverlay);
        hotkeys.RegisterHotkey(HotkeyAction.ToggleOverlay, OverlaySettings.Data.ToggleKey, ToggleOverlay);
    }

    private void ToggleOverlay()
    {
        OverlaySettings.ModifyData(x => x.IsOverlayEnabled = !x.IsOverlayEnabled);
        if (OverlaySettings.Data.IsOverlayEnabled)
        {
            StartOverlay(true);
        }
    }

    public void RunShutdown()
    {
        lock (_lock)
        {
            if (_overlayProcess is { HasExited: false })
            {
                _overlayProcess.Kill();
            }

            _overlayProcess?.Dispose();
            _overlayProcess = null;
        }
    }
}
