/*
 * Places the overlay popup in one corner of a chosen monitor, sized and positioned through hooks
 * that the window manager base class calls. The working area is the full monitor bounds while some
 * other visible top-level window exactly covers that monitor, and the usual work area otherwise.
 * Position and size are recomputed on a high contrast change, on a change of the tracked process,
 * on any foreground window change, and when a window of the tracked process moves. While graphs
 * are shown, small width changes are ignored so the window width stays steady.
 */
using System.Runtime.InteropServices;
using System.Reactive.Disposables;
using ZALSAREL.App.Windowing;
using ZALSAREL.Logging;
using ZALSAREL.Resources;
using ZALSAREL.Windowing;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using OverlayQueryManager = ZALSAREL.App.Overlay.QueryManager;
using static ZALSAREL.App.Overlay.User32;
using System.Reactive.Disposables.Fluent;

namespace ZALSAREL.App.Overlay.Main;

internal sealed class OverlayWindowManager : WindowManagerBase<OverlayMainView, OverlayMainViewModel>
{
    /// <summary>
    /// DWM attribute index for the cloaked state; a nonzero value means DWM is hiding the window
    /// even if it reports itself visible.
    /// </summary>
    private const int DWMWA_CLOAKED = 14;

    [DllImport("dwmapi.dll")]
    private static extern int DwmGetWindowAttribute(nint hwnd, int dwAttribute, out int pvAttribute, int cbAttribute);
    /// <summary>
    /// Holds the callback passed to the native event hooks so the delegate is not garbage collected
    /// while native code can still call it.
    /// </summary>
    private WinEventProc? _eventDelegate = null;
    /// <summary>
    /// Fraction of the current window width within which a new width is ignored.
    /// </summary>
    private const double kMetricsThreshold = 0.05;
    public OverlayWindowManager(
        IServiceProvider services,
        ZALSAREL.Logging.ILogger logger)
        : base(new XamlSourceWindow(services.Resources.GetString(TranslationIds.OverlayTitle), ZALSAREL.Windowing.NativeWindowStyle.Popup, true, logger)
              , services
              , logger)
    {
        // The event hooks are set up once per manager; they are added to _disposables and released
        // with it.
        SetupWindowEventHandling();
    }

    protected override void OnHighContrastChanged(bool highContrast)
    {
        // The update runs through the dispatcher queue rather than on the calling thread.
        this.Dispatcher.Enqueue(() =>
        {
            // The normal and high contrast logos are always set to opposite visibilities, so
            // exactly one of them shows.
            _viewModel.AppLogoVisibility = highContrast ? Visibility.Collapsed : Visibility.Visible;
            _viewModel.HighContrastAppLogoVisibility = highContrast ? Visibility.Visible : Visibility.Collapsed;
            _viewModel.IsHighContrastEnabled = highContrast;
            // Runs after the view model changes so the layout is recomputed with the new logo and
            // contrast state.
            ResetPositionAndSize();
        });
    }

    protected override void SubscribeToAdditionalEvents()
    {
        // Only changes to CurrentlyTrackedProcess lead to a resize; every other property change is
        // ignored.
        QueryManager.AsPropertyChangedObservable()
            .Subscribe(p =>
            {
                if (p.PropertyName != nameof(OverlayQueryManager.CurrentlyTrackedProcess))
                {
                    return;
                }

                ResetPositionAndSize();
            })
            .DisposeWith(_disposables);
    }

    protected override (int, int) AdjustConstrainedDimensions(int constrainedWidth, int constrainedHeight, int desiredWidth, int desiredHeight, RECT workArea, bool dpiScaleChanged)
    {
        // Keep the current width while graphs are shown and the new width is within 5% of it,
        // to prevent the graphs from shaking
        var widthDiff = Math.Abs(constrainedWidth - _window.Rect.Width);
        // Example: at a current width of 400 the tolerance is 20, so a new width of 415 keeps 400
        // while 430 is used. A DPI scale change always takes the new width.
        if (!dpiScaleChanged && _viewModel.IsShowGraphsEnabled && widthDiff <= _window.Rect.Width * kMetricsThreshold)
        {
            constrainedWidth = _window.Rect.Width;
        }

        return (constrainedWidth, constrainedHeight);
    }

    protected override RECT GetWorkingArea(nint overlayMonitor)
    {
        var monitorInfo = Externs.GetMonitorInfo(overlayMonitor);
        var anyWindowIsFullscreenWithOverlay = AnyWindowIsFullscreenWithOverlay(overlayMonitor);
        // rcWork leaves out areas such as the taskbar, while rcMonitor covers the whole monitor,
        // so the overlay can sit in the true corner above a fullscreen window.
        return anyWindowIsFullscreenWithOverlay ? monitorInfo.rcMonitor : monitorInfo.rcWork;
    }

    protected override (int, int) CalculatePosition(int width, int height, RECT workArea)
    {
        var positionType = _viewModel.StoredPosition;
        // Example: on a work area whose right edge is 1920, a 300 wide window at TopRight starts
        // at x 1620. An unknown stored position puts the window at the screen origin.
        return positionType switch
        {
            OverlayPosition.TopLeft => (workArea.left, workArea.top),
            OverlayPosition.TopRight => (workArea.right - width, workArea.top),
            OverlayPosition.BottomLeft => (workArea.left, workArea.bottom - height),
            OverlayPosition.BottomRight => (workArea.right - width, workArea.bottom - height),
            _ => (0, 0)
        };
    }

    ///
    /// Use Intel adapter id and target id to find the matching monitor
    ///
    /// null if not found
    protected override nint? GetTargetMonitor()
    {
        return GetMonitorFromDisplayTarget(_viewModel.StoredTargetDisplayAdapterId, _viewModel.StoredTargetDisplayId);
    }

    private bool AnyWindowIsFullscreenWithOverlay(nint overlayMonitor)
    {
        var isFullscreen = false;

        // Caches monitor bounds per monitor handle; only windows on overlayMonitor get this far,
        // so in practice it holds at most one entry.
        var monitorDict = new Dictionary<nint, RECT>();

        EnumWindows((hWnd, lParam) =>
        {
            // Skip invisible or child windows
            if (!IsWindowVisible(hWnd) || GetParent(hWnd) != nint.Zero)
            {
                return true;
            }

            // Get the monitor that the window is on
            nint windowMonitor = MonitorFromWindow(hWnd, MonitorOptions.MONITOR_DEFAULTTONULL);
            if (windowMonitor == nint.Zero || overlayMonitor != windowMonitor)
            {
                return true;
            }

            // Skip tool windows
            var exStyle = Externs.GetWindowLong(hWnd, WindowLongIndexFlags.GWL_EXSTYLE);
            if ((exStyle & (int)WindowStylesEx.WS_EX_TOOLWINDOW) != 0)
            {
                return true;
            }

            // Skip cloaked windows
            int hr = DwmGetWindowAttribute(hWnd, DWMWA_CLOAKED, out int cloakedState, sizeof(uint));
            // When the attribute query fails, the window is not treated as cloaked and goes on to
            // the bounds check.
            if (hr == 0 && cloakedState != 0)
            {
                return true;
            }

            // If rect not already found, get monitor bounds and cache it
            if (!monitorDict.TryGetValue(windowMonitor, out var monitorRect))
            {
                // A failed lookup skips this window without caching anything, so the next window
                // on the same monitor tries again.
                if (!GetMonitorInfo(windowMonitor, out MONITORINFOEX monitorInfo))
                {
                    return true;
                }

                monitorRect = (RECT)monitorInfo.Monitor;
                monitorDict[windowMonitor] = monitorRect;
            }

            if (!GetScreenRectFromWindow(hWnd, out RECT windowRect))
            {
                return true;
            }

            // Check if window bounds match the monitor bounds
            if (monitorRect.left != windowRect.left || monitorRect.top != windowRect.top ||
                monitorRect.right != windowRect.right || monitorRect.bottom != windowRect.bottom)
            {
                return true;
            }

            // Fullscreen hwnd detected
            isFullscreen = true;
            // Returning false ends EnumWindows early, because one fullscreen window is enough.
            return false;

        }, nint.Zero);

        return isFullscreen;
    }

    private void SetupWindowEventHandling()
    {
        _eventDelegate = OnWinEvent;

        // Add window focus event hook
        _disposables.Add(SetWinEventHook(
            WindowsEventHookType.EVENT_SYSTEM_FOREGROUND,
            WindowsEventHookType.EVENT_SYSTEM_FOREGROUND,
            nint.Zero,
            _eventDelegate,
            0, 0, 0));

        // Add window move event hook
        _disposables.Add(SetWinEventHook(
            WindowsEventHookType.EVENT_OBJECT_LOCATIONCHANGE,
            WindowsEventHookType.EVENT_OBJECT_LOCATIONCHANGE,
            nint.Zero,
            _eventDelegate,
            0, 0, 0));
    }

    private void OnWinEvent(nint hWinEventHook, WindowsEventHookType eventHookType, nint hwnd, int idObject, int idChild, int dwEventThread, uint dwmsEventTime)
    {
        if (eventHookType == WindowsEventHookType.EVENT_SYSTEM_FOREGROUND)
        {
            // Any foreground change triggers a resize, whatever the process.
            ResetPositionAndSize();
        }

        if (eventHookType == WindowsEventHookType.EVENT_OBJECT_LOCATIONCHANGE)
        {
            // Only react to moves of windows owned by the tracked process
            if (GetWindowThreadProcessId(hwnd, out int processId) == 0 || TrackedProcess?.Id != processId)
            {
                return;
            }

            ResetPositionAndSize();
        }
    }
}
