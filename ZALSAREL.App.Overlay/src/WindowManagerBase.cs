using System.ComponentModel;
using System.Diagnostics;
using System.Reactive.Disposables;
using System.Reactive.Disposables.Fluent;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using ZALSAREL.App.Windowing;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using ZALSAREL.Settings;
using ZALSAREL.Threading;
using ZALSAREL.Windowing;
using static ZALSAREL.App.Overlay.User32;

namespace ZALSAREL.App.Overlay;

/// <summary>
/// Puts a view and its view model (both from the container) into a native window, and keeps the
/// window sized to the view and placed on its target monitor: again whenever the view model asks,
/// its DPI scale changes, high contrast changes, or a subclass sees a reason. Subclasses say where on
/// the working area the window goes.
/// </summary>
internal abstract class WindowManagerBase<TView, TViewModel> : IDisposable
    where TView : UIElement, IWindowManagerView
    where TViewModel : class, IWindowManagerViewModel, INotifyPropertyChanged
{
    protected readonly XamlSourceWindow _window;
    protected readonly IServiceProvider _services;
    protected readonly ILogger _logger;
    protected readonly TViewModel _viewModel;
    protected readonly TView _view;
    protected readonly CompositeDisposable _disposables = [];
    private readonly Subject<object> _windowMoved = new();

    protected WindowManagerBase(XamlSourceWindow window, IServiceProvider services, ILogger logger)
    {
        _window = window;
        _services = services;
        _logger = logger;
        _viewModel = services.GetRequiredService<TViewModel>();
        _view = services.GetRequiredService<TView>();
        _window.Content = _view;

        _viewModel.AsPropertyChangedObservable()
            .Subscribe(e => OnViewModelPropertyChanged(e.PropertyName ?? string.Empty))
            .DisposeWith(_disposables);
        _viewModel.ResizeRequested.Subscribe(_ => ResetPositionAndSize()).DisposeWith(_disposables);

        var resourceTheme = services.GetRequiredService<IResourceTheme>();
        resourceTheme.AsPropertyChangedObservable()
            .Subscribe(e =>
            {
                if (e.PropertyName is nameof(IResourceTheme.HighContrastEnabled) or null or "")
                {
                    OnHighContrastChanged(resourceTheme.HighContrastEnabled);
                }
            })
            .DisposeWith(_disposables);

        SubscribeToAdditionalEvents();
    }

    protected IDispatcher Dispatcher => _services.Dispatcher;

    protected QueryManager QueryManager => _services.GetRequiredService<QueryManager>();

    protected Process? TrackedProcess => QueryManager.CurrentlyTrackedProcess;

    /// <summary>
    /// The window's screen rectangle.
    /// </summary>
    public RECT WindowRect
    {
        get
        {
            var rect = _window.Rect;
            return new RECT { left = rect.X, top = rect.Y, right = rect.X + rect.Width, bottom = rect.Y + rect.Height };
        }
    }

    /// <summary>
    /// Emits after the window was placed or sized.
    /// </summary>
    public IObservable<object> WindowMoved => _windowMoved.AsObservable();

    public float Opacity
    {
        get => _window.Opacity;
        set => Dispatcher.Enqueue(() => _window.Opacity = value);
    }

    protected virtual void OnHighContrastChanged(bool highContrast)
    {
    }

    protected virtual void SubscribeToAdditionalEvents()
    {
    }

    protected virtual void OnViewModelPropertyChanged(string propertyName)
    {
    }

    protected virtual void OnDisposing()
    {
    }

    /// <summary>
    /// Gives the window's final size from the size that fits the working area.
    /// </summary>
    protected virtual (int, int) AdjustConstrainedDimensions(int constrainedWidth, int constrainedHeight, int desiredWidth, int desiredHeight, RECT workArea, bool dpiScaleChanged)
        => (constrainedWidth, constrainedHeight);

    protected virtual RECT GetWorkingArea(nint monitor) => Externs.GetMonitorInfo(monitor).rcWork;

    protected abstract (int x, int y) CalculatePosition(int width, int height, RECT workArea);

    /// <summary>
    /// The monitor the window belongs on; null for the monitor it is on now.
    /// </summary>
    protected abstract nint? GetTargetMonitor();

    /// <summary>
    /// Sizes the window to the view's desired size (in physical pixels, at most the working area) and
    /// places it, on the dispatcher.
    /// </summary>
    public void ResetPositionAndSize()
    {
        Dispatcher.Enqueue(() =>
        {
            var monitor = GetTargetMonitor() ?? MonitorFromWindow(_window.Handle, MonitorOptions.MONITOR_DEFAULTTOPRIMARY);
            var dpi = GetDpiForWindow(_window.Handle);
            var dpiScale = dpi > 0 ? dpi / 96.0 : 1.0;
            var dpiScaleChanged = dpiScale != _viewModel.DpiScale;
            _viewModel.DpiScale = dpiScale;

            var workArea = GetWorkingArea(monitor);
            var desiredSize = _view.CalculateDesiredSize();
            var desiredWidth = (int)Math.Ceiling(desiredSize.Width * dpiScale);
            var desiredHeight = (int)Math.Ceiling(desiredSize.Height * dpiScale);
            var (width, height) = AdjustConstrainedDimensions(
                Math.Min(desiredWidth, workArea.Width), Math.Min(desiredHeight, workArea.Height),
                desiredWidth, desiredHeight, workArea, dpiScaleChanged);
            var (x, y) = CalculatePosition(width, height, workArea);
            _window.Rect = new NativeWindowRect { X = x, Y = y, Width = width, Height = height };
            _windowMoved.OnNext(this);
        });
    }

    public void ShowWindow(bool show)
    {
        Dispatcher.Enqueue(() =>
        {
            if (show)
            {
                ResetPositionAndSize();
                _window.Show();
            }
            else
            {
                _window.Hide();
            }
        });
    }

    /// <summary>
    /// The monitor of the display with these adapter and target ids; null when none matches.
    /// </summary>
    protected nint? GetMonitorFromDisplayTarget(long adapterId, uint targetDisplayId)
    {
        var display = _services.GetRequiredService<IDisplayManager>().GetDisplays()
            .FirstOrDefault(x => x.AdapterId == adapterId && x.Id == targetDisplayId);
        if (display is null)
        {
            return null;
        }

        RECT rect = new() { left = display.Dimensions.Position.X, top = display.Dimensions.Position.Y };
        rect.right = rect.left + 1;
        rect.bottom = rect.top + 1;
        return Externs.GetMonitorFromRect(ref rect);
    }

    protected static bool GetScreenRectFromWindow(nint hWnd, out RECT rect) => GetWindowRect(hWnd, out rect);

    public void Dispose()
    {
        OnDisposing();
        _disposables.Dispose();
        _window.Dispose();
        _windowMoved.Dispose();
        GC.SuppressFinalize(this);
    }
}
