/*
 * Identifies actions that a hotkey can trigger; IHotkeyManager keys its handlers by these values.
 */
namespace ZALSAREL;

public enum HotkeyAction
{
    ToggleOverlay = 1
}
