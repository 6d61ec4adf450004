/*
 * Converts combined-display settings between JSON and the settings objects, reading loosely and
 * writing one fixed shape. Read parses the whole value into a document, then fills both lists of
 * the result through ReadCombinedDisplaysCollection, ReadCombinedDisplay and ReadChildDisplay.
 * Those pull each field through small typed readers that match property names without regard to
 * case, try alias names in order and fall back to a default for missing or malformed values. Write
 * always emits arrays with the primary property names, so its output reads back through the array
 * branch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALSAREL.Settings;

public sealed class AllCombinedDisplaysUserSettingsDataCompatibilityConverter : JsonConverter<AllCombinedDisplaysUserSettingsData>
{
    public override AllCombinedDisplaysUserSettingsData Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // ParseValue consumes the full value from the reader, which a converter must do; because
        // the document is disposed when the method ends, every value is copied into the result
        // objects rather than kept as a JsonElement.
        using var document = JsonDocument.ParseValue(ref reader);

        var root = document.RootElement;
        var result = new AllCombinedDisplaysUserSettingsData();
        // A root that is not an object, such as an array or a string, yields empty lists instead
        // of throwing; the check also has to come first because TryGetPropertyIgnoreCase
        // enumerates object properties.
        if (root.ValueKind != JsonValueKind.Object)
        {
            return result;
        }

        ReadCombinedDisplaysCollection(root, "allCombinedDisplaysSettings", result.AllCombinedDisplaysSettings);
        ReadCombinedDisplaysCollection(root, "newCombinedDisplaysSettings", result.NewCombinedDisplaysSettings);

        return result;
    }

    public override void Write(Utf8JsonWriter writer, AllCombinedDisplaysUserSettingsData value, JsonSerializerOptions options)
    {
        writer.WriteStartObject();
        writer.WritePropertyName("allCombinedDisplaysSettings");
        WriteCombinedDisplaysCollection(writer, value.AllCombinedDisplaysSettings);
        writer.WritePropertyName("newCombinedDisplaysSettings");
        WriteCombinedDisplaysCollection(writer, value.NewCombinedDisplaysSettings);
        writer.WriteEndObject();
    }

    private static void ReadCombinedDisplaysCollection(JsonElement root, string propertyName, List<CombinedDisplayUserSettingsData> destination)
    {
        if (!TryGetPropertyIgnoreCase(root, propertyName, out var collectionElement))
        {
            return;
        }

        // Two shapes are accepted: an object whose property names are ignored and whose values are
        // read in document order, or a plain array; any other kind adds nothing. For example
        // {"a":{...},"b":{...}} and [{...},{...}] both add two items.
        switch (collectionElement.ValueKind)
        {
            case JsonValueKind.Object:
                destination.AddRange(collectionElement.EnumerateObject().Select(entry => ReadCombinedDisplay(entry.Value)));
                break;
            case JsonValueKind.Array:
                destination.AddRange(collectionElement.EnumerateArray().Select(ReadCombinedDisplay));
                break;
        }
    }

    private static CombinedDisplayUserSettingsData ReadCombinedDisplay(JsonElement element)
    {
        var item = new CombinedDisplayUserSettingsData();
        // An entry that is not an object, or lacks an object-valued combinedDisplay property, is
        // still added as a default item, so the item count always matches the source entry count.
        if (element.ValueKind != JsonValueKind.Object || !TryGetPropertyIgnoreCase(element, "combinedDisplay", out var combinedDisplayElement) ||
            combinedDisplayElement.ValueKind != JsonValueKind.Object)
        {
            return item;
        }

        var combinedDisplay = item.CombinedDisplay;
        // Each field tries its primary name first and then the alias, so displayName wins if both
        // are present; absent or unparsable values leave an empty string or zero.
        combinedDisplay.DisplayName = ReadString(combinedDisplayElement, "displayName", "combinedDisplayName");
        combinedDisplay.DisplayId = ReadInt32(combinedDisplayElement, "displayId", "combinedDisplayID");
        combinedDisplay.AdapterId = ReadUInt64(combinedDisplayElement, "adapterId");
        combinedDisplay.ChildDisplays = ReadChildDisplays(combinedDisplayElement);
        // Unlike the child flag, the expanded state defaults to true when missing or not a
        // boolean.
        combinedDisplay.DisplayArrangementExpandedState = ReadBoolean(combinedDisplayElement, ["displayArrangementExpandedState"], true);
        return item;
    }

    private static List<CombinedDisplayChildSettings> ReadChildDisplays(JsonElement combinedDisplayElement)
    {
        // && binds tighter than ||, so this reads as (neither name found) or (found value is not
        // an array). If childDisplays exists but is not an array, the combinedDisplayDisplayList
        // alias is not consulted and the list is empty.
        if (!TryGetPropertyIgnoreCase(combinedDisplayElement, "childDisplays", out var childDisplaysElement) &&
            !TryGetPropertyIgnoreCase(combinedDisplayElement, "combinedDisplayDisplayList", out childDisplaysElement) ||
            childDisplaysElement.ValueKind != JsonValueKind.Array)
        {
            return new List<CombinedDisplayChildSettings>();
        }

        return childDisplaysElement.EnumerateArray().Select(ReadChildDisplay).ToList();
    }

    private static CombinedDisplayChildSettings ReadChildDisplay(JsonElement childElement)
    {
        var child = new CombinedDisplayChildSettings();
        if (childElement.ValueKind != JsonValueKind.Object)
        {
            return child;
        }

        child.DisplayId = ReadInt32(childElement, "displayId", "displayID");
        child.DisplayIndex = ReadInt32(childElement, "displayIndex");
        child.DisplayWidth = ReadInt32(childElement, "displayWidth");
        child.DisplayHeight = ReadInt32(childElement, "displayHeight");
        child.DisplayName = ReadString(childElement, "displayName");
        child.PosX = ReadInt32(childElement, "posX");
        child.PosY = ReadInt32(childElement, "posY");
        child.PosXWithBezel = ReadInt32(childElement, "posXWithBezel");
        child.PosYWithBezel = ReadInt32(childElement, "posYWithBezel");
        child.BezelCorrectionLeft = ReadInt32(childElement, "bezelCorrectionLeft");
        child.BezelCorrectionTop = ReadInt32(childElement, "bezelCorrectionTop");
        child.BezelCorrectionRight = ReadInt32(childElement, "bezelCorrectionRight");
        child.BezelCorrectionBottom = ReadInt32(childElement, "bezelCorrectionBottom");
        child.DisplayFlippedFlag = ReadBoolean(childElement, ["displayFlippedFlag"], false);

        return child;
    }

    /// <summary>
    /// Only the primary property names are written, never the aliases, and always as an array even
    /// when the input used the object form.
    /// </summary>
    private static void WriteCombinedDisplaysCollection(Utf8JsonWriter writer, List<CombinedDisplayUserSettingsData> source)
    {
        writer.WriteStartArray();
        foreach (var item in source)
        {
            writer.WriteStartObject();
            writer.WritePropertyName("combinedDisplay");

            var combinedDisplay = item.CombinedDisplay;
            writer.WriteStartObject();
            writer.WriteString("displayName", combinedDisplay.DisplayName);
            writer.WriteNumber("displayId", combinedDisplay.DisplayId);
            writer.WriteNumber("adapterId", combinedDisplay.AdapterId);
            writer.WriteBoolean("displayArrangementExpandedState", combinedDisplay.DisplayArrangementExpandedState);
            writer.WritePropertyName("childDisplays");
            writer.WriteStartArray();
            // A null child list is written as an empty array, so the childDisplays property is
            // always present.
            foreach (var childDisplay in combinedDisplay.ChildDisplays ?? new List<CombinedDisplayChildSettings>())
            {
                writer.WriteStartObject();
                writer.WriteNumber("displayId", childDisplay.DisplayId);
                writer.WriteNumber("displayIndex", childDisplay.DisplayIndex);
                writer.WriteNumber("displayWidth", childDisplay.DisplayWidth);
                writer.WriteNumber("displayHeight", childDisplay.DisplayHeight);
                writer.WriteString("displayName", childDisplay.DisplayName);
                writer.WriteNumber("posX", childDisplay.PosX);
                writer.WriteNumber("posY", childDisplay.PosY);
                writer.WriteNumber("posXWithBezel", childDisplay.PosXWithBezel);
                writer.WriteNumber("posYWithBezel", childDisplay.PosYWithBezel);
                writer.WriteNumber("bezelCorrectionLeft", childDisplay.BezelCorrectionLeft);
                writer.WriteNumber("bezelCorrectionTop", childDisplay.BezelCorrectionTop);
                writer.WriteNumber("bezelCorrectionRight", childDisplay.BezelCorrectionRight);
                writer.WriteNumber("bezelCorrectionBottom", childDisplay.BezelCorrectionBottom);
                writer.WriteBoolean("displayFlippedFlag", childDisplay.DisplayFlippedFlag);
                writer.WriteEndObject();
            }
            writer.WriteEndArray();
            writer.WriteEndObject();
            writer.WriteEndObject();
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Returns the first property in document order whose name matches ignoring case, so
    /// {"DisplayId":1,"displayId":2} yields 1. The element must be an object because
    /// EnumerateObject throws otherwise; each caller path checks the kind first.
    /// </summary>
    private static bool TryGetPropertyIgnoreCase(JsonElement element, string propertyName, out JsonElement value)
    {
        foreach (var property in element.EnumerateObject())
        {
            if (string.Equals(property.Name, propertyName, StringComparison.OrdinalIgnoreCase))
            {
                value = property.Value;
                return true;
            }
        }

        value = default;
        return false;
    }

    /// <summary>
    /// Accepts an integral JSON number within Int32 range or a string that int.TryParse accepts;
    /// anything else, such as 3.5, 3000000000 or "abc", returns 0, as does a missing property.
    /// </summary>
    private static int ReadInt32(JsonElement element, params string[] propertyNames)
    {
        if (!TryGetFirstProperty(element, propertyNames, out var property))
        {
            return default;
        }

        if (property.ValueKind == JsonValueKind.Number && property.TryGetInt32(out int intValue))
        {
            return intValue;
        }

        if (property.ValueKind == JsonValueKind.String && int.TryParse(property.GetString(), out int parsedValue))
        {
            return parsedValue;
        }

        return default;
    }

    /// <summary>
    /// Same rules for UInt64: a negative number such as -1 fails TryGetUInt64 and returns 0, while
    /// "18446744073709551615" as a string parses.
    /// </summary>
    private static ulong ReadUInt64(JsonElement element, params string[] propertyNames)
    {
        if (!TryGetFirstProperty(element, propertyNames, out var property))
        {
            return default;
        }

        if (property.ValueKind == JsonValueKind.Number && property.TryGetUInt64(out ulong unsignedLongValue))
        {
            return unsignedLongValue;
        }

        if (property.ValueKind == JsonValueKind.String && ulong.TryParse(property.GetString(), out ulong parsedValue))
        {
            return parsedValue;
        }

        return default;
    }

    /// <summary>
    /// JSON true and false are read directly; a string goes through bool.TryParse, which ignores
    /// case, so "TRUE" gives true, while null, numbers or "yes" fall back to defaultValue.
    /// </summary>
    private static bool ReadBoolean(JsonElement element, string[] propertyNames, bool defaultValue = false)
    {
        if (!TryGetFirstProperty(element, propertyNames, out var property))
        {
            return defaultValue;
        }

        return property.ValueKind switch
        {
            JsonValueKind.True or JsonValueKind.False => property.GetBoolean(),
            JsonValueKind.String when bool.TryParse(property.GetString(), out bool parsedValue) => parsedValue,
            _ => defaultValue
        };
    }

    /// <summary>
    /// A missing property gives an empty string; a non-string value is returned as its ToString
    /// text, so the number 12 becomes "12".
    /// </summary>
    private static string ReadString(JsonElement element, params string[] propertyNames)
    {
        if (!TryGetFirstProperty(element, propertyNames, out var property))
        {
            return string.Empty;
        }

        return property.ValueKind == JsonValueKind.String
            ? property.GetString() ?? string.Empty
            : property.ToString();
    }

    /// <summary>
    /// Names are tried in the given order, and the first one present is used even if its value then
    /// fails to parse; later aliases are not tried.
    /// </summary>
    private static bool TryGetFirstProperty(JsonElement element, string[] propertyNames, out JsonElement value)
    {
        foreach (var propertyName in propertyNames)
        {
            if (TryGetPropertyIgnoreCase(element, propertyName, out value))
            {
                return true;
            }
        }

        value = default;
        return false;
    }
}
