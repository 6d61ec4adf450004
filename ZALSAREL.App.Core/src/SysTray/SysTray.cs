/*
 * Puts the process's icon in the notification area and routes its callback messages through the
 * BackgroundWindow's message stream. A left click runs the open action. A right click shows a
 * popup menu whose chosen command runs open or quit. The constructor adds the icon and subscribes;
 * Dispose removes the icon and ends the subscription. The window's handle is fixed into the icon
 * data, so the icon belongs to that window.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Resources;
using ZALSAREL.Windowing;

namespace ZALSAREL.App.SysTray;

/// <summary>
/// The app's icon in the notification area, on the background window: a click opens the main
/// window, and its menu offers Open and Quit.
/// </summary>
internal sealed class SysTray : IDisposable
{
    /// <summary>
    /// WM_APP plus one; the shell posts this to the background window for every mouse event on the
    /// icon.
    /// </summary>
    private const uint WM_APP_TRAY = 0x8000 + 1;
    private const uint WM_LBUTTONUP = 0x0202;
    private const uint WM_RBUTTONUP = 0x0205;
    private const uint NIM_ADD = 0, NIM_DELETE = 2;
    private const uint NIF_MESSAGE = 0x1, NIF_ICON = 0x2, NIF_TIP = 0x4;
    private const uint MF_STRING = 0x0;
    private const uint TPM_RETURNCMD = 0x0100, TPM_RIGHTBUTTON = 0x0002;
    /// <summary>
    /// Menu item ids; TrackPopupMenu returns them, and 0 means nothing was chosen.
    /// </summary>
    private const int kOpenCommand = 1, kQuitCommand = 2;

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    private struct NOTIFYICONDATA
    {
        /// <summary>
        /// Set to the marshalled size, so the shell knows which layout of the structure it is
        /// given.
        /// </summary>
        public uint cbSize;
        public nint hWnd;
        public uint uID;
        public uint uFlags;
        public uint uCallbackMessage;
        public nint hIcon;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string szTip;
        public uint dwState;
        public uint dwStateMask;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public string szInfo;
        public uint uVersion;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)] public string szInfoTitle;
        public uint dwInfoFlags;
        public Guid guidItem;
        public nint hBalloonIcon;
    }

    [StructLayout(LayoutKind.Sequential)]
    private struct POINT { public int X; public int Y; }

    [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
    private static extern bool Shell_NotifyIcon(uint dwMessage, ref NOTIFYICONDATA lpData);
    [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
    private static extern nint ExtractIcon(nint hInst, string lpszExeFileName, int nIconIndex);
    [DllImport("user32.dll")]
    private static extern nint CreatePopupMenu();
    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern bool AppendMenu(nint hMenu, uint uFlags, nint uIDNewItem, string lpNewItem);
    [DllImport("user32.dll")]
    private static extern int TrackPopupMenu(nint hMenu, uint uFlags, int x, int y, int nReserved, nint hWnd, nint prcRect);
    [DllImport("user32.dll")]
    private static extern bool DestroyMenu(nint hMenu);
    [DllImport("user32.dll")]
    private static extern bool GetCursorPos(out POINT lpPoint);
    [DllImport("user32.dll")]
    private static extern bool SetForegroundWindow(nint hWnd);

    private readonly IServiceProvider _services;
    private readonly Action _open;
    private readonly Action _quit;
    private readonly IDisposable _messages;
    /// <summary>
    /// Kept after adding, because deleting the icon needs the same window handle and uID.
    /// </summary>
    private NOTIFYICONDATA _data;

    public SysTray(IServiceProvider services, Action open, Action quit)
    {
        _services = services;
        _open = open;
        _quit = quit;
        var window = services.GetRequiredService<BackgroundWindow>();
        _messages = window.Message.Subscribe(m =>
        {
            if (m.Msg == WM_APP_TRAY)
            {
                // uVersion is left at 0, so the shell puts the mouse message itself in LParam.
                OnTrayMessage(window.Handle, (uint)m.LParam);
            }
        });
        // uFlags tells the shell to read the callback message, the icon and the tip; the other
        // fields are ignored.
        _data = new NOTIFYICONDATA
        {
            cbSize = (uint)Marshal.SizeOf<NOTIFYICONDATA>(),
            hWnd = window.Handle,
            uID = 1,
            uFlags = NIF_MESSAGE | NIF_ICON | NIF_TIP,
            uCallbackMessage = WM_APP_TRAY,
            hIcon = ExtractIcon(0, Environment.ProcessPath ?? string.Empty, 0),
            szTip = services.Resources.GetString(TranslationIds.App_Name_Text),
            szInfo = string.Empty,
            szInfoTitle = string.Empty,
        };
        // The icon shows only from here on; messages before this point cannot come from it.
        Shell_NotifyIcon(NIM_ADD, ref _data);
    }

    private void OnTrayMessage(nint hWnd, uint message)
    {
        switch (message)
        {
            case WM_LBUTTONUP:
                _open();
                break;
            case WM_RBUTTONUP:
                // A right click on the icon waits here until the menu closes; dismissing it
                // returns 0, which matches no case.
                switch (ShowMenu(hWnd))
                {
                    case kOpenCommand:
                        _open();
                        break;
                    case kQuitCommand:
                        _quit();
                        break;
                }
                break;
        }
    }

    private int ShowMenu(nint hWnd)
    {
        var menu = CreatePopupMenu();
        AppendMenu(menu, MF_STRING, kOpenCommand, _services.Resources.GetString(TranslationIds.SysTray_Menu_Open_Text));
        AppendMenu(menu, MF_STRING, kQuitCommand, _services.Resources.GetString(TranslationIds.SysTray_Menu_Quit_Text));
        GetCursorPos(out var point);
        // The menu closes when the user clicks elsewhere only if its owner is in the foreground.
        SetForegroundWindow(hWnd);
        // With TPM_RETURNCMD the chosen item's id is returned rather than posted as a WM_COMMAND,
        // so the command is handled right here.
        var command = TrackPopupMenu(menu, TPM_RETURNCMD | TPM_RIGHTBUTTON, point.X, point.Y, 0, hWnd, 0);
        // The menu is rebuilt on every right click, so it is destroyed once its result is known.
        DestroyMenu(menu);
        return command;
    }

    public void Dispose()
    {
        // Removes the icon first, while the subscription is still in place.
        Shell_NotifyIcon(NIM_DELETE, ref _data);
        _messages.Dispose();
    }
}
