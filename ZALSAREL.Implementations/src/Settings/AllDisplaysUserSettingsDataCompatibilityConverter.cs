/*
 * Converts the all-displays settings object to and from JSON, reading both the current nested
 * shape and an older flat one. Read parses the value into a JsonDocument and pulls the top-level
 * scalars through case-insensitive lookups. It then hands the "allDisplaysSettings" object to
 * ReadAllDisplaysSettings, which fills one entry per adapter through ReadAdapterDisplays, or
 * rereads everything through ReadLegacyFormat under adapter 0 when it meets a legacy entry. Write
 * only emits the nested shape, so a legacy file read and saved once comes back in the current
 * form. Missing or malformed values become zero, an empty string or a skipped entry rather than an
 * exception.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALSAREL.Settings
{
    public sealed class AllDisplaysUserSettingsDataCompatibilityConverter : JsonConverter<AllDisplaysUserSettingsData>
    {
        /// <summary>
        /// ParseValue consumes the whole current value from the reader, as a converter must. The
        /// document is disposed when Read returns, so no JsonElement from it may be kept; display
        /// bodies are copied out as raw text before they are deserialized.
        /// </summary>
        public override AllDisplaysUserSettingsData Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            using JsonDocument document = JsonDocument.ParseValue(ref reader);
            JsonElement root = document.RootElement;

            var result = new AllDisplaysUserSettingsData();
            // A root that is not an object, such as an array or a number, yields a default
            // instance instead of an error.
            if (root.ValueKind != JsonValueKind.Object)
            {
                return result;
            }

            // The lookup takes the first of the two names that is present. If "preserveDisplayId"
            // exists with an unreadable value, the result is 0 and "preserveAdapterId" is not
            // consulted.
            result.PreserveDisplayId = ReadInt32(root, "preserveDisplayId", "preserveAdapterId");
            result.PreserveAdapterIdValue = ReadUInt64(root, "preserveAdapterIdValue");
            result.SubPageName = ReadString(root, "subPageName");

            ReadAllDisplaysSettings(root, result, options);

            return result;
        }

        [UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "JsonConverter intentionally uses reflection-based serialization.")]
        [UnconditionalSuppressMessage("AOT", "IL3050", Justification = "JsonConverter intentionally uses reflection-based serialization.")]
        public override void Write(Utf8JsonWriter writer, AllDisplaysUserSettingsData value, JsonSerializerOptions options)
        {
            writer.WriteStartObject();
            // Property names are written in the camel case that Read looks up, though Read matches
            // them regardless of case.
            writer.WriteNumber("preserveDisplayId", value.PreserveDisplayId);
            writer.WriteNumber("preserveAdapterIdValue", value.PreserveAdapterIdValue);
            writer.WriteString("subPageName", value.SubPageName);
            // Each adapter id becomes a decimal string key holding an object with a "displays"
            // object, and that "displays" key is what IsLegacyDisplayEntry uses to tell this shape
            // from the old one. Example: adapter 5 with display 2 writes
            // {"5":{"displays":{"2":{...}}}}.
            writer.WritePropertyName("allDisplaysSettings");
            writer.WriteStartObject();
            foreach ((ulong adapterIdValue, DisplayAdapterUserSettingsData adapterSettings) in value.AllDisplaysSettings)
            {
                writer.WritePropertyName(adapterIdValue.ToString());
                writer.WriteStartObject();
                writer.WritePropertyName("displays");
                writer.WriteStartObject();
                foreach ((int displayId, DisplayUserSettingsData displaySettings) in adapterSettings.Displays)
                {
                    writer.WritePropertyName(displayId.ToString());
                    // Display bodies go through the serializer with the caller's options, so their
                    // own converters and naming policy apply.
                    JsonSerializer.Serialize(writer, displaySettings, options);
                }
                writer.WriteEndObject();
                writer.WriteEndObject();
            }

            writer.WriteEndObject();
            writer.WriteEndObject();
        }

        /// <summary>
        /// Walks adapter entries in document order. Keys that are not unsigned integers and values
        /// that are not objects are skipped, and a repeated key overwrites the earlier entry. A key
        /// like "007" parses to adapter 7.
        /// </summary>
        private static void ReadAllDisplaysSettings(JsonElement root, AllDisplaysUserSettingsData result, JsonSerializerOptions options)
        {
            if (!TryGetPropertyIgnoreCase(root, "allDisplaysSettings", out JsonElement allDisplaysElement) || allDisplaysElement.ValueKind != JsonValueKind.Object)
            {
                return;
            }

            foreach (JsonProperty entry in allDisplaysElement.EnumerateObject())
            {
                if (!ulong.TryParse(entry.Name, out ulong adapterIdValue))
                {
                    continue;
                }

                if (entry.Value.ValueKind != JsonValueKind.Object)
                {
                    continue;
                }

                // Backward compatibility: old shape was a flat map of displayId => display settings.
                if (IsLegacyDisplayEntry(entry.Value))
                {
                    // The first legacy-looking entry decides the format: the whole element is
                    // reread as a map of display ids, and the loop stops. Adapters already added
                    // from earlier entries stay in the result.
                    ReadLegacyFormat(allDisplaysElement, result, options);
                    return;
                }

                var adapterSettings = new DisplayAdapterUserSettingsData();
                ReadAdapterDisplays(entry.Value, adapterSettings, options);
                result.AllDisplaysSettings[adapterIdValue] = adapterSettings;
            }
        }

        /// <summary>
        /// An entry counts as the new shape whenever it has a "displays" key. Otherwise it is
        /// legacy only if it carries "general", "color" or "groupExpandedState". An empty object {}
        /// is neither, so the caller treats it as an adapter with no displays.
        /// </summary>
        private static bool IsLegacyDisplayEntry(JsonElement entryValue)
        {
            if (TryGetPropertyIgnoreCase(entryValue, "displays", out _))
            {
                return false;
            }

            return TryGetPropertyIgnoreCase(entryValue, "general", out _) ||
                   TryGetPropertyIgnoreCase(entryValue, "color", out _) ||
                   TryGetPropertyIgnoreCase(entryValue, "groupExpandedState", out _);
        }

        /// <summary>
        /// Reads the flat map {"displayId": settings} into a single adapter stored under key 0.
        /// Keys are parsed as int, so "-1" is accepted here although the caller's ulong check
        /// rejected it. Key 0 is written only when at least one display was read, and it then
        /// replaces any adapter 0 added earlier.
        /// </summary>
        [UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "JsonConverter intentionally uses reflection-based serialization.")]
        [UnconditionalSuppressMessage("AOT", "IL3050", Justification = "JsonConverter intentionally uses reflection-based serialization.")]
        private static void ReadLegacyFormat(JsonElement allDisplaysElement, AllDisplaysUserSettingsData result, JsonSerializerOptions options)
        {
            var adapterSettings = new DisplayAdapterUserSettingsData();

            foreach (JsonProperty display in allDisplaysElement.EnumerateObject())
            {
                if (!int.TryParse(display.Name, out int displayId))
                {
                    continue;
                }

                if (display.Value.ValueKind != JsonValueKind.Object)
                {
                    continue;
                }

                // GetRawText copies the element out of the document before deserializing. A null
                // result is replaced by a fresh default, so the map never holds null.
                DisplayUserSettingsData displaySettings = JsonSerializer.Deserialize<DisplayUserSettingsData>(display.Value.GetRawText(), options) ?? new DisplayUserSettingsData();
                adapterSettings.Displays[displayId] = displaySettings;
            }

            if (adapterSettings.Displays.Count > 0)
            {
                result.AllDisplaysSettings[0] = adapterSettings;
            }
        }

        /// <summary>
        /// Uses the same per-display rules as the legacy path: non-integer keys and non-object
        /// values are skipped, and a repeated display id keeps the last value. A missing or
        /// non-object "displays" leaves the adapter empty.
        /// </summary>
        [UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "JsonConverter intentionally uses reflection-based serialization.")]
        [UnconditionalSuppressMessage("AOT", "IL3050", Justification = "JsonConverter intentionally uses reflection-based serialization.")]
        private static void ReadAdapterDisplays(JsonElement adapterElement, DisplayAdapterUserSettingsData adapterSettings, JsonSerializerOptions options)
        {
            if (!TryGetPropertyIgnoreCase(adapterElement, "displays", out JsonElement displaysElement) || displaysElement.ValueKind != JsonValueKind.Object)
            {
                return;
            }

            foreach (JsonProperty display in displaysElement.EnumerateObject())
            {
                if (!int.TryParse(display.Name, out int displayId))
                {
                    continue;
                }

                if (display.Value.ValueKind != JsonValueKind.Object)
                {
                    continue;
                }

                DisplayUserSettingsData displaySettings = JsonSerializer.Deserialize<DisplayUserSettingsData>(display.Value.GetRawText(), options) ?? new DisplayUserSettingsData();
                adapterSettings.Displays[displayId] = displaySettings;
            }
        }

        /// <summary>
        /// Scans linearly because JsonElement.TryGetProperty is case-sensitive. When names differ
        /// only by case, the first in document order wins. Every caller passes an element already
        /// checked to be an object, since EnumerateObject throws on any other kind.
        /// </summary>
        private static bool TryGetPropertyIgnoreCase(JsonElement element, string propertyName, out JsonElement value)
        {
            foreach (JsonProperty property in element.EnumerateObject())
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

        private static string ReadString(JsonElement element, params string[] propertyNames)
        {
            if (!TryGetFirstProperty(element, propertyNames, out JsonElement value))
            {
                return string.Empty;
            }

            // A missing property, a non-string value or JSON null all give an empty string, so
            // callers never see null.
            return value.ValueKind == JsonValueKind.String ? value.GetString() ?? string.Empty : string.Empty;
        }

        private static int ReadInt32(JsonElement element, params string[] propertyNames)
        {
            if (!TryGetFirstProperty(element, propertyNames, out JsonElement value))
            {
                return 0;
            }

            // Accepts either a JSON number or a numeric string: 7 and "7" both give 7, while 3.5
            // or a value beyond the int range gives 0.
            if (value.ValueKind == JsonValueKind.Number && value.TryGetInt32(out int intValue))
            {
                return intValue;
            }

            if (value.ValueKind == JsonValueKind.String && int.TryParse(value.GetString(), out int parsed))
            {
                return parsed;
            }

            return 0;
        }

        private static ulong ReadUInt64(JsonElement element, params string[] propertyNames)
        {
            if (!TryGetFirstProperty(element, propertyNames, out JsonElement value))
            {
                return 0;
            }

            // A negative or fractional number fails TryGetUInt64 and ends at 0, as does any
            // missing or non-numeric value.
            if (value.ValueKind == JsonValueKind.Number && value.TryGetUInt64(out ulong intValue))
            {
                return intValue;
            }

            if (value.ValueKind == JsonValueKind.String && ulong.TryParse(value.GetString(), out ulong parsed))
            {
                return parsed;
            }

            return 0;
        }

        /// <summary>
        /// Tries the names in order and stops at the first one present, whatever its value.
        /// </summary>
        private static bool TryGetFirstProperty(JsonElement element, string[] propertyNames, out JsonElement value)
        {
            foreach (string propertyName in propertyNames)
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
}
