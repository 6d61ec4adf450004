/*
 * Registers and unregisters hotkey handlers by action, and dispatches keypresses by hotkey id.
 */
using System;

namespace ZALSAREL;

public interface IHotkeyManager
{
    bool RegisterHotkey(HotkeyAction id, KeypressInfo keypressInfo, Action handleAction);
    bool UnregisterHotkey(HotkeyAction id);
    void HandleKeypress(int hotkeyId);
}
