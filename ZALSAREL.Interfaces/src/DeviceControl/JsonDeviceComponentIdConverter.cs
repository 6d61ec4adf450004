/*
 * Converts a DeviceComponentId to and from a JSON object that has a Type string and a Value
 * number. Read walks the object token by token and accepts the two properties in either order. It
 * rejects any other property name and fails unless both properties are present. Write emits Type
 * as the enum name and Value as a 64-bit integer.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALSAREL.DeviceControl;

/// <summary>
/// JSON converter for <see cref="DeviceComponentId"/>.
/// Format produced/consumed: { "Type": "GPU" | "Display" | "Memory", "Value": 123456789 }
/// </summary>
public class JsonDeviceComponentIdConverter : JsonConverter<DeviceComponentId>
{
    /// <inheritdoc />
    public override bool CanConvert(Type typeToConvert)
    {
        return typeToConvert == typeof(DeviceComponentId);
    }

    /// <inheritdoc />
    public override DeviceComponentId Read(
        ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options
    ) {
        if (reader.TokenType != JsonTokenType.StartObject)
            throw new JsonException("Missing start object");
        // Steps past StartObject, so the loop begins on the first property name, or on EndObject
        // for an empty object.
        reader.Read();

        DeviceComponentType? type = null;
        nint? value = null;
        while (reader.TokenType != JsonTokenType.EndObject) {
            if (reader.TokenType != JsonTokenType.PropertyName)
                throw new JsonException("Missing property name");

            string? prop = reader.GetString();
            // Moves from the property name to its value token.
            reader.Read();

            switch (prop) {
                case "Type":
                    if (reader.TokenType != JsonTokenType.String)
                        throw new JsonException("Expected string for Type");

                    string? typeStr = reader.GetString();
                    // Enum.Parse is case-sensitive here and throws ArgumentException, not
                    // JsonException, for an unknown name.
                    type = Enum.Parse<DeviceComponentType>(typeStr!);
                    break;
                case "Value":
                    if (reader.TokenType != JsonTokenType.Number)
                        throw new JsonException("Expected number for Value");

                    // GetInt64 throws FormatException when the number has a fraction or exceeds
                    // the long range.
                    value = new nint(reader.GetInt64());
                    break;
                default:
                    throw new JsonException("Unexpected property name: " + prop);
            }
            // Advances to the next property name or to EndObject; a repeated property overwrites
            // the earlier value.
            reader.Read();
        }

        // An empty object such as {} reaches this check with both fields unset.
        if (type == null || value == null)
            throw new JsonException("Missing required properties");

        return new DeviceComponentId(type.Value, value.Value);
    }

    /// <inheritdoc />
    public override void Write(Utf8JsonWriter writer, DeviceComponentId value, JsonSerializerOptions options) {
        writer.WriteStartObject();
        writer.WriteString("Type", value.Type.ToString());
        writer.WriteNumber("Value", (long)value.Value);
        writer.WriteEndObject();
    }
}
