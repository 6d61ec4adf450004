/*
 * Describes a disposable native window: its handle, text, styles, bounds and transparency, events
 * delivered through the handler types, and methods for showing it, tray icons and global hotkeys.
 */
using System;
using System.Runtime.InteropServices;

namespace ZALSAREL.Wrappers.Win32;

public interface IWindow : IDisposable
{
    nint Handle { get; }
    string Text { get; set; }
    WindowStyles Styles { get; set; }
    WindowStylesEx StylesEx { get; set; }
    WindowRect Rect { get; set; }
    /// <summary>
    /// Layered transparency as a byte, 0 to 255.
    /// </summary>
    byte LayeredAlpha { get; set; }

    event WindowMessageHandler Message;
    event WindowClosingHandler Closing;
    event WindowClosedHandler Closed;
    event WindowSizeChangedHandler SizeChanged;
    event WindowSessionChangedHandler SessionChanged;
    event DisplaySettingsChangedHandler DisplayChanged;
    event WindowHotkeyHandler HotkeyPressed;

    void Activate();
    void Show();
    void Hide();
    /// <summary>
    /// Returns the id that RemoveSysTray later needs.
    /// </summary>
    uint AddSysTray(string tooltip);
    void RemoveSysTray(uint id);
    /// <summary>
    /// Marshals the result as a one-byte bool for native callers.
    /// </summary>
    [return:MarshalAs(UnmanagedType.U1)]
    bool RegisterHotkey(int id, ModifierKey modifierKey, uint virtualKey);
    [return:MarshalAs(UnmanagedType.U1)]
    bool UnregisterHotkey(int id);
}
