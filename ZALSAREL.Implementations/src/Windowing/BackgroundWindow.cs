/*
 * Runs a hidden top-level Win32 window on the calling thread and turns its messages into Rx
 * streams. The constructor registers a window class whose procedure is OnMessage, then creates the
 * window. From then on OnMessage publishes every message to Message and, for two of them, also to
 * HotkeyPressed or DisplaySettings. Hotkeys are registered against this window's handle, so their
 * presses arrive here as WM_HOTKEY. Dispose destroys the window and then completes all three
 * streams.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using ZALSAREL.Wrappers.Win32;

namespace ZALSAREL.Windowing;

/// <summary>
/// A hidden top-level Win32 window on the UI thread that owns the app's global hotkeys and hears
/// display setting changes. Its messages arrive through the UI thread's message loop.
/// </summary>
public sealed class BackgroundWindow : IDisposable
{
    private const uint WM_DISPLAYCHANGE = 0x007E;
    private const uint WM_HOTKEY = 0x0312;
    private const uint MOD_NOREPEAT = 0x4000;
    private const string kClassName = "ZALSAREL.BackgroundWindow";

    /// <summary>
    /// Carries the hotkey id taken from a WM_HOTKEY wParam. It is the same number that
    /// RegisterHotkey passed in as the HotkeyAction.
    /// </summary>
    private readonly Subject<int> _hotkeyPressed = new();
    private readonly Subject<Unit> _displaySettings = new();
    private readonly Subject<(uint Msg, nint WParam, nint LParam)> _message = new();
    /// <summary>
    /// Held in a field so the delegate stays reachable. The window class keeps only a raw function
    /// pointer, so a collected delegate would leave native code calling freed memory on the next
    /// message.
    /// </summary>
    private readonly WndProc _wndProc;
    private readonly nint _hwnd;

    [UnmanagedFunctionPointer(CallingConvention.Winapi)]
    private delegate nint WndProc(nint hWnd, uint msg, nint wParam, nint lParam);

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    private struct WNDCLASSEX
    {
        public uint cbSize;
        public uint style;
        public nint lpfnWndProc;
        public int cbClsExtra;
        public int cbWndExtra;
        public nint hInstance;
        public nint hIcon;
        public nint hCursor;
        public nint hbrBackground;
        public string? lpszMenuName;
        public string lpszClassName;
        public nint hIconSm;
    }

    [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern ushort RegisterClassEx(ref WNDCLASSEX lpwcx);

    [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern nint CreateWindowEx(uint dwExStyle, string lpClassName, string lpWindowName, uint dwStyle,
        int x, int y, int nWidth, int nHeight, nint hWndParent, nint hMenu, nint hInstance, nint lpParam);

    [DllImport("user32.dll")]
    private static extern nint DefWindowProc(nint hWnd, uint msg, nint wParam, nint lParam);

    [DllImport("user32.dll")]
    private static extern bool DestroyWindow(nint hWnd);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool RegisterHotKey(nint hWnd, int id, uint fsModifiers, uint vk);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool UnregisterHotKey(nint hWnd, int id);

    [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
    private static extern nint GetModuleHandle(string? lpModuleName);

    public BackgroundWindow()
    {
        // The delegate must exist before GetFunctionPointerForDelegate below can use it.
        _wndProc = OnMessage;
        var hInstance = GetModuleHandle(null);
        var wc = new WNDCLASSEX
        {
            cbSize = (uint)Marshal.SizeOf<WNDCLASSEX>(),
            lpfnWndProc = Marshal.GetFunctionPointerForDelegate(_wndProc),
            hInstance = hInstance,
            lpszClassName = kClassName,
        };
        // cbSize must equal the marshalled struct size or the call fails. The fields not set here
        // stay zero, so the class has no icon, cursor or background brush.
        RegisterClassEx(ref wc);
        // The style is 0 without WS_VISIBLE, so the window is never shown. With no parent it is a
        // normal top-level window rather than a message-only one, so it still gets broadcasts such
        // as WM_DISPLAYCHANGE.
        _hwnd = CreateWindowEx(0, kClassName, kClassName, 0, 0, 0, 0, 0, 0, 0, hInstance, 0);
        if (_hwnd == 0)
        {
            // Reads the error that CreateWindowEx left, which SetLastError = true preserves.
            throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
        }
    }

    /// <summary>
    /// The id of each registered hotkey that is pressed.
    /// </summary>
    public IObservable<int> HotkeyPressed => _hotkeyPressed.AsObservable();

    /// <summary>
    /// Fires when the display settings (resolution, displays attached) change.
    /// </summary>
    public IObservable<Unit> DisplaySettings => _displaySettings.AsObservable();

    public nint Handle => _hwnd;

    /// <summary>
    /// Every message the window receives (for example a tray icon's callback message).
    /// </summary>
    public IObservable<(uint Msg, nint WParam, nint LParam)> Message => _message.AsObservable();

    /// <summary>
    /// MOD_NOREPEAT stops a held key from raising repeated WM_HOTKEY messages. Returns false when
    /// the combination cannot be registered, for example when another process already holds it.
    /// </summary>
    public bool RegisterHotkey(HotkeyAction id, KeypressInfo keypressInfo)
        => RegisterHotKey(_hwnd, (int)id, (uint)keypressInfo.AsWin32ModifierKey() | MOD_NOREPEAT, (uint)keypressInfo.Key);

    public bool UnregisterHotkey(HotkeyAction id) => UnregisterHotKey(_hwnd, (int)id);

    private nint OnMessage(nint hWnd, uint msg, nint wParam, nint lParam)
    {
        // Published first, so Message subscribers also see WM_HOTKEY and WM_DISPLAYCHANGE.
        _message.OnNext((msg, wParam, lParam));
        switch (msg)
        {
            case WM_HOTKEY:
                _hotkeyPressed.OnNext((int)wParam);
                // Marks the hotkey as handled without passing it to DefWindowProc.
                return 0;
            case WM_DISPLAYCHANGE:
                _displaySettings.OnNext(Unit.Default);
                // Falls through to DefWindowProc after notifying, so default handling still runs.
                break;
        }
        return DefWindowProc(hWnd, msg, wParam, lParam);
    }

    public void Dispose()
    {
        // The window goes first, so no further messages reach subjects that are already completed.
        DestroyWindow(_hwnd);
        _hotkeyPressed.OnCompleted();
        _displaySettings.OnCompleted();
        _message.OnCompleted();
    }
}
