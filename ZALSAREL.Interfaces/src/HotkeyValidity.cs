/*
 * States a hotkey can be in: none, valid, in use, invalid or removed.
 */
namespace ZALSAREL;

public enum HotkeyValidity
{
    None,
    Valid,
    InUse,
    Invalid,
    Removed
}
