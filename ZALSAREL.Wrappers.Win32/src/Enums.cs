/*
 * Enumerations shared by the window wrapper for tray, message, session, band and hotkey values.
 */
namespace ZALSAREL.Wrappers.Win32;

public enum SysTrayMessage
{
    Select,
    ContextMenu,
    PopupOpen,
    PopupClose,
}

/// <summary>
/// Values equal the Win32 WM_SETFOCUS, WM_KILLFOCUS, WM_KEYDOWN and WM_KEYUP codes.
/// </summary>
public enum WindowMessage : uint
{
    SetFocus = 0x0007,
    KillFocus = 0x0008,
    KeyDown = 0x0100,
    KeyUp = 0x0101,
}

public enum WindowSession
{
    CloseApp,
    LogOn,
    LogOff,
    Lock,
    Unlock,
    Suspend,
    Resume,
    RemoteDisconnect,
    RemoteConnect,
}

public enum WindowBand
{
    Default,
    Desktop,
    UIAccess,
}

/// <summary>
/// Distinct bits matching Win32 MOD_* flags, so Control|Shift gives 0x0006.
/// </summary>
public enum ModifierKey : uint
{
    None = 0x0000,
    Alt = 0x0001,
    Control = 0x0002,
    Shift = 0x0004,
    Win = 0x0008,
}
