namespace ZALSAREL.Windowing;

/// <summary>
/// While suppressed (for example while the user records a new hotkey), global hotkey presses are
/// dropped by their handlers.
/// </summary>
public static class GlobalHotkeys
{
    public static bool IsSuppressed { get; set; }
}
