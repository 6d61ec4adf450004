using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using Microsoft.UI;
using Microsoft.UI.Content;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Hosting;
using Windows.Graphics;
using ZALSAREL.Logging;
using ZALSAREL.Windowing;

namespace ZALSAREL.App.Windowing;

/// <summary>
/// A native top-level window whose content is XAML (a DesktopWindowXamlSource on an AppWindow),
/// as the app hands out through IApp.CreateWindow. Popup and ToolWindow styles have no frame and
/// stay on top; an overlay window is kept out of the taskbar and the task switcher.
/// </summary>
internal sealed class XamlSourceWindow : INativeWindow, IDisposable
{
    private const uint WM_SETFOCUS = 0x0007, WM_KILLFOCUS = 0x0008, WM_KEYDOWN = 0x0100, WM_KEYUP = 0x0101;
    private const uint LWA_ALPHA = 0x2;
    private const int GWL_EXSTYLE = -20, WS_EX_LAYERED = 0x00080000;

    private delegate nint SubclassProc(nint hWnd, uint uMsg, nint wParam, nint lParam, nuint uIdSubclass, nint dwRefData);

    [DllImport("comctl32.dll")]
    private static extern bool SetWindowSubclass(nint hWnd, SubclassProc pfnSubclass, nuint uIdSubclass, nint dwRefData);

    [DllImport("comctl32.dll")]
    private static extern nint DefSubclassProc(nint hWnd, uint uMsg, nint wParam, nint lParam);

    [DllImport("user32.dll", EntryPoint = "GetWindowLongW")]
    private static extern int GetWindowLong(nint hWnd, int nIndex);

    [DllImport("user32.dll", EntryPoint = "SetWindowLongW")]
    private static extern int SetWindowLong(nint hWnd, int nIndex, int dwNewLong);

    [DllImport("user32.dll")]
    private static extern bool SetLayeredWindowAttributes(nint hwnd, uint crKey, byte bAlpha, uint dwFlags);

    private readonly AppWindow _appWindow;
    private readonly DesktopWindowXamlSource _xamlSource = new();
    private readonly ILogger _logger;
    private readonly SubclassProc _subclassProc;
    private readonly Subject<(NativeWindowMessage, UIntPtr, IntPtr)> _message = new();
    private readonly Subject<(uint width, uint height)> _sizeChanged = new();
    private readonly Subject<object> _closing = new();
    private readonly Subject<object> _closed = new();
    private float _opacity = 1;

    public XamlSourceWindow(string text, NativeWindowStyle style, bool isOverlay, ILogger logger)
    {
        _logger = logger;
        Style = style;
        _appWindow = AppWindow.Create();
        _appWindow.Title = text;
        _appWindow.IsShownInSwitchers = !isOverlay;
        if (style != NativeWindowStyle.Overlapped && _appWindow.Presenter is OverlappedPresenter presenter)
        {
            presenter.SetBorderAndTitleBar(false, false);
            presenter.IsAlwaysOnTop = true;
            presenter.IsResizable = false;
        }

        _xamlSource.Initialize(_appWindow.Id);
        _xamlSource.SiteBridge.ResizePolicy = ContentSizePolicy.ResizeContentToParentWindow;
        _appWindow.Changed += (_, e) =>
        {
            if (e.DidSizeChange)
            {
                _sizeChanged.OnNext(((uint)_appWindow.Size.Width, (uint)_appWindow.Size.Height));
            }
        };
        _appWindow.Closing += (_, _) => _closing.OnNext(this);
        _appWindow.Destroying += (_, _) => _closed.OnNext(this);
        _subclassProc = WindowProc;
        SetWindowSubclass(Handle, _subclassProc, 1, 0);
    }

    public NativeWindowStyle Style { get; }

    public nint Handle => Win32Interop.GetWindowFromWindowId(_appWindow.Id);

    public UIElement? Content
    {
        get => _xamlSource.Content;
        set => _xamlSource.Content = value;
    }

    public NativeWindowRect Rect
    {
        get => new() { X = _appWindow.Position.X, Y = _appWindow.Position.Y, Width = _appWindow.Size.Width, Height = _appWindow.Size.Height };
        set => _appWindow.MoveAndResize(new RectInt32(value.X, value.Y, value.Width, value.Height));
    }

    /// <summary>
    /// 1 is opaque; the window becomes a layered window with that alpha.
    /// </summary>
    public float Opacity
    {
        get => _opacity;
        set
        {
            _opacity = Math.Clamp(value, 0, 1);
            SetWindowLong(Handle, GWL_EXSTYLE, GetWindowLong(Handle, GWL_EXSTYLE) | WS_EX_LAYERED);
            if (!SetLayeredWindowAttributes(Handle, 0, (byte)(_opacity * 255), LWA_ALPHA))
            {
                _logger.LogWarning($"Could not set the opacity of window {_appWindow.Title}");
            }
        }
    }

    public IObservable<(NativeWindowMessage, UIntPtr, IntPtr)> Message => _message.AsObservable();
    public IObservable<(uint width, uint height)> SizeChanged => _sizeChanged.AsObservable();
    public IObservable<object> Closing => _closing.AsObservable();
    public IObservable<object> Closed => _closed.AsObservable();

    public void Activate() => _appWindow.Show(true);

    public void Show() => _appWindow.Show(false);

    public void Hide() => _appWindow.Hide();

    /// <summary>
    /// The app's one tray icon is SysTray on the background window; XAML windows carry none.
    /// </summary>
    public ISysTray CreateSysTray(string tooltip) => throw new NotSupportedException("The app's tray icon is its SysTray.");

    public void Dispose()
    {
        _xamlSource.Dispose();
        _appWindow.Destroy();
        _message.Dispose();
        _sizeChanged.Dispose();
        _closing.Dispose();
        _closed.Dispose();
    }

    private nint WindowProc(nint hWnd, uint uMsg, nint wParam, nint lParam, nuint uIdSubclass, nint dwRefData)
    {
        var message = uMsg switch
        {
            WM_SETFOCUS => NativeWindowMessage.KeyboardFocusGained,
            WM_KILLFOCUS => NativeWindowMessage.KeyboardFocusLost,
            WM_KEYDOWN => NativeWindowMessage.KeyboardKeyDown,
            WM_KEYUP => NativeWindowMessage.KeyboardKeyUp,
            _ => NativeWindowMessage.Unknown,
        };
        if (message != NativeWindowMessage.Unknown)
        {
            _message.OnNext((message, (UIntPtr)(nuint)wParam, lParam));
        }
        return DefSubclassProc(hWnd, uMsg, wParam, lParam);
    }
}
