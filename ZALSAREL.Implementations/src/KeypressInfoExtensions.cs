/*
 * Maps the pressed-modifier flags of a KeypressInfo onto Win32 ModifierKey bits.
 */
using ZALSAREL.Wrappers.Win32;

namespace ZALSAREL;

public static class KeypressInfoExtensions {
    /// <summary>
    /// Each flag ORs in its own bit: Ctrl and Shift give Control | Shift, and nothing pressed gives
    /// None.
    /// </summary>
    public static ModifierKey AsWin32ModifierKey(this KeypressInfo @this) {
        ModifierKey value = ModifierKey.None;
        if (@this.IsAltMenuPressed) value |= ModifierKey.Alt;
        if (@this.IsCtrlPressed) value    |= ModifierKey.Control;
        if (@this.IsShiftPressed) value   |= ModifierKey.Shift;
        if (@this.IsWindowsPressed) value |= ModifierKey.Win;
        return value;
    }
}
