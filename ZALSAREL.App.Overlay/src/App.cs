/*
 * Hosts the overlay process: it builds the service container lazily, then on launch brings up the
 * overlay and notification windows and signals readiness. OnLaunched has a required order.
 * Resources are merged first, and the dispatcher is resolved on the UI thread. Shared settings
 * start watching for external changes, and the window managers are created before the config
 * loader and the initial theme, opacity and visibility. Readiness is signalled last. The
 * IOverlayApp members act on the window managers and are no-ops until OnLaunched has created them.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using ZALSAREL.App.Converters;
using ZALSAREL.App.Overlay.Converters;
using ZALSAREL.App.Overlay.Main;
using ZALSAREL.App.Overlay.Notification;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using ZALSAREL.Settings;
using ZALSAREL.Threading;

namespace ZALSAREL.App.Overlay;

/// <summary>
/// The overlay program: the metrics overlay and the in-game notifications, each in its own window.
/// It is the <see cref="IOverlayApp"/> that the <see cref="OverlayConfigLoader"/> feeds with the
/// overlay and theme settings, and it tells the app that started it when it is ready.
/// </summary>
public sealed partial class App : Application, IOverlayApp
{
    /// <summary>
    /// Null until OnLaunched, which is why the members below use null-conditional access.
    /// </summary>
    private OverlayWindowManager? _overlayWindowManager;
    private NotificationWindowManager? _notificationWindowManager;
    /// <summary>
    /// Kept in a field so the named event stays open while the app runs.
    /// </summary>
    private EventWaitHandle? _readyEvent;

    public App()
    {
        UnhandledException += (_, e) => Logger.LogCritical("Unhandled exception", e.Exception);
    }

    /// <summary>
    /// The dispatcher factory reads DispatcherQueue.GetForCurrentThread when it is first resolved,
    /// so the first resolve must happen on the UI thread.
    /// </summary>
    public IServiceProvider Services => field ??= new ServiceCollection()
        .AddSingleton<IOverlayApp>(this)
        .AddSingleton<IDispatcher>(provider => new Dispatcher(provider, DispatcherQueue.GetForCurrentThread()))
        .AddOverlay()
        .BuildServiceProviderWithSelf();

    private ILogger<App> Logger => Services.GetLogger<App>();

    protected override void OnLaunched(LaunchActivatedEventArgs args)
    {
        Resources.MergedDictionaries.Add(new XamlControlsResources());
        Resources.MergedDictionaries.Add(new ConverterResources());
        Resources.MergedDictionaries.Add(new OverlayConverterResources());
        // Resolved here, on the UI thread, so the singleton captures this thread's queue before
        // any other code asks for it.
        _ = Services.GetRequiredService<IDispatcher>();

        // The app writes these settings; the overlay follows its changes.
        var overlaySettings = Services.GetUserSettings<OverlayUserSettingsData>();
        var appSettings = Services.GetUserSettings<ApplicationUserSettingsData>();
        overlaySettings.MonitorExternalChanges(true);
        appSettings.MonitorExternalChanges(true);
        Services.GetUserSettings<PerformanceMetricsUserSettingsData>().MonitorExternalChanges(true);
        Services.GetUserSettings<ToastNotificationsUserSettingsData>().MonitorExternalChanges(true);

        var logger = Services.GetRequiredService<ILogger<OverlayWindowManager>>();
        _overlayWindowManager = new OverlayWindowManager(Services, logger);
        // The rectangle is read through a lambda at each use, so the notification manager always
        // gets the overlay window's current position, and it also receives the overlay's move
        // notifications.
        _notificationWindowManager = new NotificationWindowManager(Services, logger,
            () => _overlayWindowManager.WindowRect, _overlayWindowManager.WindowMoved);
        // Resolved only so that it is constructed; the instance is not kept.
        _ = Services.GetRequiredService<IOverlayConfigLoader>();

        SetTheme(appSettings.Data.Theme);
        // Same result as SetOverlayTransparency: the view model's Opacity is 1 minus the stored
        // transparency.
        _overlayWindowManager.Opacity = (float)Services.GetRequiredService<OverlayMainViewModel>().Opacity;
        ShowOverlay(overlaySettings.Data.CanShowOverlay());

        // Created already signalled and manual-reset, so it stays set for any waiter. The process
        // id in the name ties the event to this instance.
        _readyEvent = new EventWaitHandle(true, EventResetMode.ManualReset, string.Format(AppInformation.kOverlayReadyEventName, Environment.ProcessId));
        Logger.LogInformation($"{AppInformation.kOverlayName} ready");
    }

    public void ResetOverlayPosition()
    {
        _overlayWindowManager?.ResetPositionAndSize();
        _notificationWindowManager?.ResetPositionAndSize();
    }

    public void SetOverlayTransparency(double transparency)
    {
        if (_overlayWindowManager is not null)
        {
            // For example, a transparency of 0.25 gives an opacity of 0.75.
            _overlayWindowManager.Opacity = (float)(1.0 - transparency);
        }
    }

    public void ShowOverlay(bool show) => _overlayWindowManager?.ShowWindow(show);

    public void SetTargetAdapter(ulong targetAdapterId) => Services.GetRequiredService<OverlayMainViewModel>().SetTargetAdapter(targetAdapterId);

    public void SetTheme(AppTheme theme)
    {
        Services.GetRequiredService<IResourceTheme>().SetTheme(theme);
        // Any theme other than Dark or Light maps to Default, which follows the system.
        var elementTheme = theme switch
        {
            AppTheme.Dark => ElementTheme.Dark,
            AppTheme.Light => ElementTheme.Light,
            _ => ElementTheme.Default,
        };
        // The view changes go through the dispatcher queue, so SetTheme can be called without
        // being on the views' thread.
        Services.Dispatcher.Enqueue(() =>
        {
            Services.GetRequiredService<OverlayMainView>().RequestedTheme = elementTheme;
            Services.GetRequiredService<NotificationMainView>().RequestedTheme = elementTheme;
        });
    }
}
