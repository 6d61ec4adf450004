/*
 * Declares the user32 functions, callbacks, enums and structures that the overlay's window
 * managers call, plus the RECT edge struct and the Externs helpers built on them. Monitor lookups
 * go through GetMonitorInfo, which fills in the struct size before the native call.
 * SetWinEventHook hands back a disposable that removes the hook. Externs turns monitor info into a
 * monitor rectangle and a work rectangle, and maps a rectangle to its nearest monitor.
 */
using System.Runtime.InteropServices;

namespace ZALSAREL.App.Overlay;

/// <summary>
/// The user32 calls, structures and constants the overlay's window managers use.
/// </summary>
internal static class User32
{
    public delegate bool WNDENUMPROC(nint hWnd, nint lParam);

    /// <summary>
    /// Native code calls this through a pointer, so the caller must keep the delegate referenced
    /// for as long as the hook is installed.
    /// </summary>
    public delegate void WinEventProc(nint hWinEventHook, WindowsEventHookType eventHookType, nint hwnd, int idObject, int idChild, int dwEventThread, uint dwmsEventTime);

    public enum WindowsEventHookType : uint
    {
        /// <summary>
        /// SetWinEventHook takes these as an inclusive range from eventMin to eventMax, so one hook
        /// can span several events.
        /// </summary>
        EVENT_SYSTEM_FOREGROUND = 0x0003,
        EVENT_OBJECT_LOCATIONCHANGE = 0x800B,
    }

    public enum MonitorOptions : uint
    {
        /// <summary>
        /// Decides what MonitorFromWindow and MonitorFromRect return for a window or rectangle on
        /// no monitor: a zero handle, the primary monitor, or the closest one.
        /// </summary>
        MONITOR_DEFAULTTONULL = 0,
        MONITOR_DEFAULTTOPRIMARY = 1,
        MONITOR_DEFAULTTONEAREST = 2,
    }

    public enum WindowLongIndexFlags
    {
        GWL_EXSTYLE = -20,
    }

    [Flags]
    public enum WindowStylesEx : uint
    {
        WS_EX_TOOLWINDOW = 0x00000080,
        WS_EX_LAYERED = 0x00080000,
    }

    /// <summary>
    /// Unicode layout matches the W entry point; the device name is an inline buffer of 32 UTF-16
    /// characters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct MONITORINFOEX
    {
        public int cbSize;
        public RECT Monitor;
        public RECT WorkArea;
        public uint Flags;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string DeviceName;
    }

    /// <summary>
    /// The hook is removed when disposed.
    /// </summary>
    public sealed class WinEventHook(nint handle) : IDisposable
    {
        public void Dispose() => UnhookWinEvent(handle);
    }

    [DllImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool EnumWindows(WNDENUMPROC lpEnumFunc, nint lParam);

    [DllImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool IsWindowVisible(nint hWnd);

    [DllImport("user32.dll")]
    public static extern nint GetParent(nint hWnd);

    [DllImport("user32.dll")]
    public static extern nint MonitorFromWindow(nint hwnd, MonitorOptions dwFlags);

    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool GetMonitorInfoW(nint hMonitor, ref MONITORINFOEX lpmi);

    /// <summary>
    /// Setting cbSize to the marshaled size tells GetMonitorInfoW to fill the extended struct. The
    /// result is false when the call fails.
    /// </summary>
    public static bool GetMonitorInfo(nint hMonitor, out MONITORINFOEX info)
    {
        info = new MONITORINFOEX { cbSize = Marshal.SizeOf<MONITORINFOEX>() };
        return GetMonitorInfoW(hMonitor, ref info);
    }

    [DllImport("user32.dll")]
    public static extern int GetWindowThreadProcessId(nint hWnd, out int lpdwProcessId);

    [DllImport("user32.dll", EntryPoint = "SetWinEventHook")]
    private static extern nint SetWinEventHookNative(WindowsEventHookType eventMin, WindowsEventHookType eventMax, nint hmodWinEventProc, WinEventProc lpfnWinEventProc, int idProcess, int idThread, uint dwFlags);

    /// <summary>
    /// The flags arrive as int and are cast to uint for the native call. The returned handle is
    /// wrapped so that disposing it unhooks the event.
    /// </summary>
    public static IDisposable SetWinEventHook(WindowsEventHookType eventMin, WindowsEventHookType eventMax, nint hmodWinEventProc, WinEventProc lpfnWinEventProc, int idProcess, int idThread, int dwFlags)
        => new WinEventHook(SetWinEventHookNative(eventMin, eventMax, hmodWinEventProc, lpfnWinEventProc, idProcess, idThread, (uint)dwFlags));

    [DllImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool UnhookWinEvent(nint hWinEventHook);

    [DllImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool GetWindowRect(nint hWnd, out RECT lpRect);

    [DllImport("user32.dll")]
    public static extern nint MonitorFromRect(ref RECT lprc, MonitorOptions dwFlags);

    [DllImport("user32.dll", EntryPoint = "GetWindowLongW")]
    public static extern int GetWindowLong(nint hWnd, WindowLongIndexFlags nIndex);

    [DllImport("user32.dll", EntryPoint = "SetWindowLongW")]
    public static extern int SetWindowLong(nint hWnd, WindowLongIndexFlags nIndex, int dwNewLong);

    [DllImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool SetLayeredWindowAttributes(nint hwnd, uint crKey, byte bAlpha, uint dwFlags);

    [DllImport("user32.dll")]
    public static extern uint GetDpiForWindow(nint hwnd);
}

/// <summary>
/// A screen rectangle by its edges, as user32 gives it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct RECT
{
    public int left;
    public int top;
    public int right;
    public int bottom;

    /// <summary>
    /// Right and bottom lie one past the last pixel, so left 100 and right 1380 give a width of
    /// 1280.
    /// </summary>
    public readonly int Width => right - left;
    public readonly int Height => bottom - top;
}

/// <summary>
/// The monitor lookups in the shape the window managers read them.
/// </summary>
internal static class Externs
{
    public struct MonitorInfo
    {
        public RECT rcMonitor;
        public RECT rcWork;
    }

    public static MonitorInfo GetMonitorInfo(nint monitor)
    {
        User32.GetMonitorInfo(monitor, out var info);
        return new MonitorInfo { rcMonitor = info.Monitor, rcWork = info.WorkArea };
    }

    /// <summary>
    /// Because of the nearest option, a rectangle off every monitor still maps to the closest one,
    /// so the handle is not zero.
    /// </summary>
    public static nint GetMonitorFromRect(ref RECT rect) => User32.MonitorFromRect(ref rect, User32.MonitorOptions.MONITOR_DEFAULTTONEAREST);

    public static int GetWindowLong(nint hWnd, User32.WindowLongIndexFlags index) => User32.GetWindowLong(hWnd, index);
}
