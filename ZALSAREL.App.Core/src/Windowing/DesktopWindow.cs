using System.Runtime.InteropServices;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Windows.UI;
using WinRT.Interop;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Windowing.DesktopWindow;

public sealed class WindowMovingEventArgs : EventArgs;

public sealed class WindowSizingEventArgs : EventArgs;

public sealed class WindowStateChangedEventArgs(WindowState windowState) : EventArgs
{
    public WindowState WindowState { get; } = windowState;
}

/// <summary>
/// A WinUI window with what a desktop app needs around it: its native handle, a minimum size,
/// maximize/restore/hide, frame colours, and events when a move or resize by the user ends
/// (WM_EXITSIZEMOVE) or the maximized state changes.
/// </summary>
public class DesktopWindow : Window
{
    private const uint WM_ENTERSIZEMOVE = 0x0231;
    private const uint WM_EXITSIZEMOVE = 0x0232;
    private const uint DWMWA_BORDER_COLOR = 34;
    private const uint DWMWA_CAPTION_COLOR = 35;

    private delegate nint SubclassProc(nint hWnd, uint uMsg, nint wParam, nint lParam, nuint uIdSubclass, nint dwRefData);

    [DllImport("comctl32.dll")]
    private static extern bool SetWindowSubclass(nint hWnd, SubclassProc pfnSubclass, nuint uIdSubclass, nint dwRefData);

    [DllImport("comctl32.dll")]
    private static extern nint DefSubclassProc(nint hWnd, uint uMsg, nint wParam, nint lParam);

    [DllImport("dwmapi.dll")]
    private static extern int DwmSetWindowAttribute(nint hwnd, uint dwAttribute, ref uint pvAttribute, int cbAttribute);

    // Kept in a field so the native side never calls a collected delegate.
    private readonly SubclassProc _subclassProc;
    private Windows.Graphics.PointInt32 _positionAtSizeMoveStart;
    private Windows.Graphics.SizeInt32 _sizeAtSizeMoveStart;
    private WindowState _windowState;

    public DesktopWindow()
    {
        _subclassProc = WindowProc;
        SetWindowSubclass(Hwnd, _subclassProc, 1, 0);
        _windowState = State;
        AppWindow.Changed += (_, args) =>
        {
            if (!args.DidPresenterChange && !args.DidSizeChange)
            {
                return;
            }
            var state = State;
            if (state != _windowState)
            {
                _windowState = state;
                WindowStateChanged?.Invoke(this, new WindowStateChangedEventArgs(state));
            }
        };
    }

    public event EventHandler<WindowMovingEventArgs>? MovingCompleted;
    public event EventHandler<WindowSizingEventArgs>? SizingCompleted;
    public event EventHandler<WindowStateChangedEventArgs>? WindowStateChanged;

    public nint Hwnd => WindowNative.GetWindowHandle(this);

    public double Width => AppWindow.Size.Width;
    public double Height => AppWindow.Size.Height;
    public bool IsVisible => AppWindow.IsVisible;

    private OverlappedPresenter? Presenter => AppWindow.Presenter as OverlappedPresenter;

    private WindowState State => Presenter?.State == OverlappedPresenterState.Maximized ? WindowState.Maximized : WindowState.Restored;

    public int MinWidth
    {
        get => Presenter?.PreferredMinimumWidth ?? 0;
        set { if (Presenter is { } p) p.PreferredMinimumWidth = value; }
    }

    public int MinHeight
    {
        get => Presenter?.PreferredMinimumHeight ?? 0;
        set { if (Presenter is { } p) p.PreferredMinimumHeight = value; }
    }

    public void Maximize() => Presenter?.Maximize();

    public void Restore()
    {
        Presenter?.Restore();
        AppWindow.Show();
    }

    public void Hide() => AppWindow.Hide();

    /// <summary>
    /// Called when the window's language changes; derived windows refresh what depends on it.
    /// </summary>
    public virtual void OnWindowLanguageChanged(string oldLanguage, string newLanguage)
    {
    }

    public void SetWindowCaptionBarColor(Color? color)
    {
        if (color is { } c)
        {
            SetColorAttribute(DWMWA_CAPTION_COLOR, c);
        }
    }

    public void SetWindowBorderColor(Color color) => SetColorAttribute(DWMWA_BORDER_COLOR, color);

    private void SetColorAttribute(uint attribute, Color color)
    {
        // COLORREF is 0x00BBGGRR.
        uint colorRef = (uint)(color.R | (color.G << 8) | (color.B << 16));
        _ = DwmSetWindowAttribute(Hwnd, attribute, ref colorRef, sizeof(uint));
    }

    private nint WindowProc(nint hWnd, uint uMsg, nint wParam, nint lParam, nuint uIdSubclass, nint dwRefData)
    {
        switch (uMsg)
        {
            case WM_ENTERSIZEMOVE:
                _positionAtSizeMoveStart = AppWindow.Position;
                _sizeAtSizeMoveStart = AppWindow.Size;
                break;
            case WM_EXITSIZEMOVE:
                if (!AppWindow.Position.Equals(_positionAtSizeMoveStart))
                {
                    MovingCompleted?.Invoke(this, new WindowMovingEventArgs());
                }
                if (!AppWindow.Size.Equals(_sizeAtSizeMoveStart))
                {
                    SizingCompleted?.Invoke(this, new WindowSizingEventArgs());
                }
                break;
        }
        return DefSubclassProc(hWnd, uMsg, wParam, lParam);
    }
}
