/*
 * Describes a key binding as a virtual key plus modifier flags and a scan code, serializable to
 * JSON, and renders it as readable text. The modifier booleans read and edit the single Modifiers
 * flag field, so setting one leaves the others untouched. Equality and hashing use only Key and
 * Modifiers, so two bindings that differ only in scan code are equal and collide in dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Windows.System;

namespace ZALSAREL;

[Serializable]
public class KeypressInfo
{
    /// <summary>
    /// FormatToDisplayString consults this map before oemVkeyMap, so a known nonzero scan code
    /// decides the shown character even when Key also has an entry.
    /// </summary>
    public static readonly Dictionary<int, string> scanCodeCharMap = new()
    {
        {41, "`"}, {12, "-"}, {13, "="},
        {26, "["}, {27, "]"}, {39, ";"},
        {40, "'"}, {43, "\\"}, {51, ","},
        {52, "."}, {53, "/"}
    };

    public static readonly Dictionary<VirtualKey, string> oemVkeyMap = new()
    {
        {(VirtualKey)186, ";"}, {(VirtualKey)187, "="}, {(VirtualKey)188, ","},
        {(VirtualKey)189, "-"}, {(VirtualKey)190, "."}, {(VirtualKey)191, "/"},
        {(VirtualKey)192, "`"}, {(VirtualKey)219, "["}, {(VirtualKey)220, "\\"},
        {(VirtualKey)221, "]"}, {(VirtualKey)222, "'"}
    };

    [JsonConverter(typeof(Json.JsonIntStringEnumConverter<VirtualKey>))]
    public VirtualKey Key { get; set; }

    [JsonConverter(typeof(Json.JsonIntStringEnumConverter<VirtualKeyModifiers>))]
    public VirtualKeyModifiers Modifiers { get; set; }

    /// <summary>
    /// The details of this member can change at any time, it should NOT be used for anything else than comparing against the ScanCode of incoming Keypress events
    /// </summary>
    [JsonInclude]
    public int ScanCode { get; set; }

    /// <summary>
    /// Setting true ORs the flag in and setting false clears it with AND NOT; for example,
    /// Modifiers Control|Shift with IsCtrlPressed set to false leaves Shift.
    /// </summary>
    public bool IsCtrlPressed { get => Modifiers.HasFlag(VirtualKeyModifiers.Control); set => Modifiers = value ? Modifiers | VirtualKeyModifiers.Control : Modifiers & ~VirtualKeyModifiers.Control; }
    public bool IsShiftPressed { get => Modifiers.HasFlag(VirtualKeyModifiers.Shift); set => Modifiers = value ? Modifiers | VirtualKeyModifiers.Shift : Modifiers & ~VirtualKeyModifiers.Shift; }
    public bool IsAltMenuPressed { get => Modifiers.HasFlag(VirtualKeyModifiers.Menu); set => Modifiers = value ? Modifiers | VirtualKeyModifiers.Menu : Modifiers & ~VirtualKeyModifiers.Menu; }
    public bool IsWindowsPressed { get => Modifiers.HasFlag(VirtualKeyModifiers.Windows); set => Modifiers = value ? Modifiers | VirtualKeyModifiers.Windows : Modifiers & ~VirtualKeyModifiers.Windows; }

    public string FormatToDisplayString(string altText, string shiftText, string ctrlText, string unboundText)
    {
        // A binding counts as unbound only when modifiers, key and scan code are all empty.
        if (Modifiers == VirtualKeyModifiers.None && Key == VirtualKey.None && ScanCode == 0)
        {
            return unboundText;
        }

        List<string> parts = new(4);

        // Only Menu, Shift and Control add text, always in this order; for example, Control|Shift
        // with Key A and the texts Ctrl and Shift renders Shift + Ctrl + A.
        if (Modifiers.HasFlag(VirtualKeyModifiers.Menu)) parts.Add(altText);
        if (Modifiers.HasFlag(VirtualKeyModifiers.Shift)) parts.Add(shiftText);
        if (Modifiers.HasFlag(VirtualKeyModifiers.Control)) parts.Add(ctrlText);

        if (Key is >= VirtualKey.A and <= VirtualKey.Z)
        {
            parts.Add(Key.ToString());
            return string.Join(" + ", parts);
        }

        if (Key is >= VirtualKey.Number0 and <= VirtualKey.Number9)
        {
            // Subtracting Number0 gives the digit itself, so Number7 shows as 7 instead of the
            // enum name.
            parts.Add(((int)Key - (int)VirtualKey.Number0).ToString());
            return string.Join(" + ", parts);
        }

        if (Key is >= VirtualKey.F1 and <= VirtualKey.F12)
        {
            parts.Add(Key.ToString());
            return string.Join(" + ", parts);
        }

        if (ScanCode != 0 && scanCodeCharMap.TryGetValue(ScanCode, out string? scanCodeChar))
        {
            parts.Add(scanCodeChar);
            return string.Join(" + ", parts);
        }

        if (oemVkeyMap.TryGetValue(Key, out string? vkeyChar))
        {
            parts.Add(vkeyChar);
            return string.Join(" + ", parts);
        }

        // Keys matched by no range or map show their enum name, or their number when the value has
        // no name.
        parts.Add(Key.ToString());
        return string.Join(" + ", parts);
    }

    /// <summary>
    /// The GetType comparison makes a subclass instance unequal to a base instance even when key
    /// and modifiers match.
    /// </summary>
    public override bool Equals(object? obj)
    {
        if (obj is null || GetType() != obj.GetType())
        {
            return false;
        }

        KeypressInfo other = (KeypressInfo)obj;
        return Key == other.Key && Modifiers == other.Modifiers;
    }

    public override int GetHashCode() => HashCode.Combine(Key, Modifiers);
}
