using System.Runtime.InteropServices;

namespace ZALSAREL.App.Windowing.DesktopWindow;

/// <summary>
/// The user32 calls that the main window makes on its native handle.
/// </summary>
internal static class Externs
{
    public const int GWL_EXSTYLE = -20;
    public const int WS_EX_LAYOUTRTL = 0x00400000;

    [DllImport("user32.dll", EntryPoint = "GetWindowLongW")]
    public static extern int GetWindowLong(nint hWnd, int nIndex);

    [DllImport("user32.dll", EntryPoint = "SetWindowLongW")]
    public static extern int SetWindowLong(nint hWnd, int nIndex, int dwNewLong);
}
