using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.Reactive.Disposables.Fluent;
using System.Reactive.Linq;
using ZALSAREL.App.Windowing;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using ZALSAREL.Resources;
using ZALSAREL.Settings;
using ZALSAREL.Threading;
using ZALSAREL.Windowing;
using Microsoft.Extensions.DependencyInjection;
using static ZALSAREL.App.Overlay.User32;

namespace ZALSAREL.App.Overlay.Notification;
internal sealed class NotificationWindowManager : WindowManagerBase<NotificationMainView, NotificationMainViewModel>
{
    private readonly Func<RECT> _getOverlayWindowRect;

    public NotificationWindowManager(
        IServiceProvider services,
        ZALSAREL.Logging.ILogger logger,
        Func<RECT> getOverlayWindowRect,
        IObservable<object> onOverlayMoved) :
        base(new XamlSourceWindow(services.Resources.GetString(TranslationIds.ZALSAREL_SplashScreen_Text), NativeWindowStyle.ToolWindow, true, logger),
             services,
             logger)
    {
        _getOverlayWindowRect = getOverlayWindowRect;

        _viewModel.Notifications.CollectionChanged += Notifications_CollectionChanged;

        // Reposition notification window when the overlay window moves
        onOverlayMoved.Subscribe(_ => ResetPositionAndSize()).DisposeWith(_disposables);
    }

    private void Notifications_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // The view expands or collapses depending on whether it has anything to show,
        // which means that we need to have the window match its size.
        UpdateWindow();
    }

    protected override void SubscribeToAdditionalEvents()
    {
        // Handle changes to "CurrentlyTrackedProcess"
        QueryManager.AsPropertyChangedObservable()
            .Subscribe(p =>
            {
                // The property name is a plain string, so renaming CurrentlyTrackedProcess means
                // changing this check as well.
                if (p.PropertyName == "CurrentlyTrackedProcess")
                {
                    ResetPositionAndSize();
                }
            })
            .DisposeWith(_disposables);
    }

    protected override void OnViewModelPropertyChanged(string propertyName)
    {
        if (propertyName == nameof(NotificationMainViewModel.Notifications))
        {
            UpdateWindow();
        }
    }

    private void UpdateWindow()
    {
        // We don't want to show the window if we've got no notifications
        ShowWindow(_viewModel.Notifications.Any());
    }

    protected override (int x, int y) CalculatePosition(int width, int height, RECT workArea)
    {
        // Avoid overlap with the overlay window, if the overlay is currently tracking the display this
        // window would be placed in
        var overlaySettings = _services.GetUserSettings<OverlayUserSettingsData>();
        var targetMonitor = GetTargetMonitor();
        var overlayMonitor = GetOverlayMonitor();
        // Overlap is only tested when the overlay can be shown and sits on the same monitor;
        // otherwise the top-left spot is kept even if rectangles would intersect.
        if (overlaySettings.Data.CanShowOverlay() && targetMonitor == overlayMonitor)
        {
            var overlayRect = _getOverlayWindowRect();
            // The candidate rectangle is the top-left placement; RECT holds edges while Rectangle
            // needs width and height, so right minus left gives width, e.g. left 100, right 400
            // gives 300.
            if (new Rectangle(workArea.left, workArea.top, width, height).IntersectsWith(
                new Rectangle(overlayRect.left, overlayRect.top, overlayRect.right - overlayRect.left, overlayRect.bottom - overlayRect.top)))
            {
                // Overlay is in the way, move to the right edge of the work area
                return (workArea.right - width, workArea.top);
            }
        }

        // By default draw at the top left of the work area
        return (workArea.left, workArea.top);
    }

    // We know that the notification UI is only relevant on the tracked monitor
    // so we always grab the dimensions of that monitor instead of calling the base class implementation
    protected override RECT GetWorkingArea(nint monitor)
    {
        // Try to get the tracked process window's screen position first
        if (TrackedProcess != null && TrackedProcess.MainWindowHandle != IntPtr.Zero)
        {
            // With a tracked window, its screen takes priority over the given monitor handle.
            if (GetScreenRectFromWindow(TrackedProcess.MainWindowHandle, out RECT rect))
            {
                return rect;
            }
        }

        // If we don't have the tracked process window, fallback to the given monitor
        var monitorInfo = Externs.GetMonitorInfo(monitor);
        return monitorInfo.rcWork;
    }

    protected override nint? GetTargetMonitor()
    {
        // Try to get the monitor from the process first
        if (TrackedProcess != null)
        {
            var processMonitor = GetMonitorFromProcess(TrackedProcess);
            if (processMonitor is not null)
            {
                return processMonitor;
            }
        }

        // Fallback to the display at the origin, or the first display
        var monitors = _services.GetRequiredService<IDisplayManager>().GetDisplays();

        // The display at position 0,0 is preferred; if none, the first display; null only when the
        // list is empty.
        IDisplayMonitorInfo monitorInfo = monitors.MatchOrFirst(x => x?.Dimensions.Position is { X: 0, Y: 0 });
        if (monitorInfo is null)
        {
            return default;
        }

        // Only the top-left corner is set, so the rectangle is zero-sized and resolves to the
        // monitor holding that point.
        RECT rect = new()
        {
            left = monitorInfo.Dimensions.Position.X,
            top = monitorInfo.Dimensions.Position.Y,
        };

        return Externs.GetMonitorFromRect(ref rect);
    }

    private nint? GetOverlayMonitor()
    {
        var overlaySettings = _services.GetUserSettings<OverlayUserSettingsData>();
        var data = overlaySettings.Data;

        return GetMonitorFromDisplayTarget(data.AdapterId, data.TargetDisplayId);
    }

    private nint? GetMonitorFromProcess(Process process)
    {
        try
        {
            var hWnd = process.MainWindowHandle;
            if (hWnd == IntPtr.Zero)
            {
                return null;
            }
            // MONITOR_DEFAULTTONULL gives a zero handle when the window is on no monitor, which
            // becomes null here so the caller falls back to the display search.
            var hMonitor = MonitorFromWindow(hWnd, MonitorOptions.MONITOR_DEFAULTTONULL);
            return hMonitor != IntPtr.Zero ? hMonitor : null;
        }
        catch (Exception ex)
        {
            // Reading MainWindowHandle can throw, for example when the process has exited; the
            // failure is logged and the fallback used.
            _logger.LogWarning("Unexpected failure while getting monitor from process", ex);
            return null;
        }
    }

    protected override void OnDisposing()
    {
        // Unhooking here releases the reference from the view model's collection to this manager.
        _viewModel.Notifications.CollectionChanged -= Notifications_CollectionChanged;
    }
}
