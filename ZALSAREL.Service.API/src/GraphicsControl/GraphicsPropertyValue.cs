/*
 * Wraps a loosely typed value together with its runtime type so that it can round-trip through
 * System.Text.Json as an object with a "ValueType" string and a "Value" entry. Write emits both
 * entries only when the value and the type are set. Read walks the object's tokens and resolves
 * the type name with Type.GetType before it decodes the value. Because the value decoder needs the
 * type first, "ValueType" must come before "Value" in the JSON, or the value is not decoded. The
 * supported types are bool, int, uint, ulong, float, double, a pair of doubles and an array of
 * such pairs. Each pair is written as a two-element JSON array.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALSAREL.Service.API.GraphicsControl;

/// <summary>
/// Makes the serializer route every instance of this class through the custom converter below.
/// </summary>
[JsonConverter(typeof(GraphicsPropertyValueJsonConverter))]
public class GraphicsPropertyValue(object? value)
{
    public GraphicsPropertyValue() : this(null)
    {
    }

    public object? Value { get; set; } = value;
    /// <summary>
    /// Taken from the constructor argument only, so assigning Value later does not update it; new
    /// GraphicsPropertyValue(3) starts with ValueType System.Int32.
    /// </summary>
    public Type? ValueType { get; set; } = value?.GetType();
}

/// <summary>
/// Raised by the converter's Guard checks on malformed JSON or unsupported value types.
/// </summary>
public class GraphicsPropertyValueException : ZALSARELException
{
    public GraphicsPropertyValueException() { }
    public GraphicsPropertyValueException(string message) : base(message) { }
}

public class GraphicsPropertyValueJsonConverter : JsonConverter<GraphicsPropertyValue>
{
    public override GraphicsPropertyValue? Read(ref Utf8JsonReader reader, Type typeToConvert,
        JsonSerializerOptions options)
    {
        var propertyValue = new GraphicsPropertyValue();
        // A token other than an object start yields an empty instance with both properties null
        // rather than an error.
        if (reader.TokenType != JsonTokenType.StartObject)
            return propertyValue;

        var objectDepth = 0;
        // Feeds each token to TryReadTokenType until the closing EndObject, leaving the reader on
        // that token as JsonConverter.Read requires.
        while (reader.Read())
            if (TryReadTokenType(ref reader, propertyValue, ref objectDepth))
                break;

        return propertyValue;
    }

    /// <summary>
    /// Returns true only at EndObject; since any other value token throws, the property helpers
    /// must consume each value and stop on its last token.
    /// </summary>
    internal static bool TryReadTokenType(ref Utf8JsonReader reader, GraphicsPropertyValue propertyValue,
        ref int objectDepth)
    {
        switch (reader.TokenType)
        {
            case JsonTokenType.EndObject:
                return true;
            case JsonTokenType.PropertyName:
                ReadProperty(ref reader, propertyValue);
                break;
            case JsonTokenType.None:
            case JsonTokenType.Comment:
                break;
            default:
                Guard.Throw<GraphicsPropertyValueException>($"Unexpected JSON token: {reader.TokenType}");
                break;
        }

        return false;
    }

    internal static void ReadProperty(ref Utf8JsonReader reader, GraphicsPropertyValue propertyValue)
    {
        // Property names are matched case-sensitively against the two property names; other names
        // are not dispatched.
        switch (reader.GetString())
        {
            case nameof(propertyValue.ValueType):
                ReadValueType(ref reader, propertyValue);
                break;
            case nameof(propertyValue.Value):
                ReadValueValue(ref reader, propertyValue);
                break;
        }
    }

    internal static void ReadValueType(ref Utf8JsonReader reader, GraphicsPropertyValue propertyValue)
    {
        // Advances from the property name to its value token.
        Guard.IsTrue<GraphicsPropertyValueException>(reader.Read(), "Invalid JSON format");

        var nameString = reader.GetString();
        // A JSON null leaves ValueType unchanged.
        if (nameString == null)
            return;

        // Type.GetType returns null for a name it cannot resolve, and then the value is skipped.
        propertyValue.ValueType = Type.GetType(nameString);
    }

    internal static void ReadValueValue(ref Utf8JsonReader reader, GraphicsPropertyValue propertyValue)
    {
        Guard.IsTrue<GraphicsPropertyValueException>(reader.Read(), "Invalid JSON format");

        // Without a known type the value cannot be decoded, so it is left unread into Value.
        if (propertyValue.ValueType == null)
            return;

        // Matches the exact type; the reader getters throw if the token kind or range does not
        // fit, for example GetInt32 on a string.
        if (propertyValue.ValueType == typeof(bool))
            propertyValue.Value = reader.GetBoolean();
        else if (propertyValue.ValueType == typeof(int))
            propertyValue.Value = reader.GetInt32();
        else if (propertyValue.ValueType == typeof(uint))
            propertyValue.Value = reader.GetUInt32();
        else if (propertyValue.ValueType == typeof(ulong))
            propertyValue.Value = reader.GetUInt64();
        else if (propertyValue.ValueType == typeof(float))
            propertyValue.Value = reader.GetSingle();
        else if (propertyValue.ValueType == typeof(double))
            propertyValue.Value = reader.GetDouble();
        else if (propertyValue.ValueType == typeof((double, double)))
            propertyValue.Value = ReadTuple(ref reader);
        else if (propertyValue.ValueType == typeof((double, double)[]))
        {
            // Read array of tuple
            var result = new List<(double, double)>();

            Guard.IsTrue<GraphicsPropertyValueException>(reader.TokenType == JsonTokenType.StartArray,
                "Invalid JSON format. Expected array start.");

            // Each pass leaves the reader on an inner StartArray, and ReadTuple consumes up to its
            // matching EndArray; [[1,2],[3,4]] gives two pairs and [] gives an empty array.
            while (reader.Read())
            {
                if (reader.TokenType == JsonTokenType.EndArray)
                    break;

                result.Add(ReadTuple(ref reader));
            }

            // Stored as an array so that it matches ValueType and Write's array case.
            propertyValue.Value = result.ToArray();
        }
        else
            Guard.Throw<GraphicsPropertyValueException>($"Unimplemented type: {propertyValue.ValueType}");
    }

    /// <summary>
    /// Expects the reader on StartArray, reads exactly two numbers and stops on the EndArray;
    /// [1,2,3] fails at the end check.
    /// </summary>
    internal static (double, double) ReadTuple(ref Utf8JsonReader reader)
    {
        // Read tuple
        Guard.IsTrue<GraphicsPropertyValueException>(reader.TokenType == JsonTokenType.StartArray,
            "Invalid JSON format. Expected array start for tuple.");

        Guard.IsTrue<GraphicsPropertyValueException>(reader.Read() && reader.TokenType == JsonTokenType.Number,
            "Invalid JSON format. Expected 1st double.");
        var value1 = reader.GetDouble();

        Guard.IsTrue<GraphicsPropertyValueException>(reader.Read() && reader.TokenType == JsonTokenType.Number,
            "Invalid JSON format. Expected 2nd double.");
        var value2 = reader.GetDouble();

        Guard.IsTrue<GraphicsPropertyValueException>(reader.Read() && reader.TokenType == JsonTokenType.EndArray,
            "Invalid JSON format. Expected array end for tuple.");

        return (value1, value2);
    }

    public override void Write(Utf8JsonWriter writer, GraphicsPropertyValue propertyValue,
        JsonSerializerOptions options)
    {
        writer.WriteStartObject();

        // If either property is null, the output is {}, which Read turns back into an empty
        // instance.
        if (propertyValue.Value != null && propertyValue.ValueType != null)
        {
            WriteValueTypeProperty();
            WriteValueProperty();
        }

        writer.WriteEndObject();

        return;

        void WriteValueTypeProperty()
        {
            writer.WritePropertyName(nameof(propertyValue.ValueType));
            // FullName is the string Read later passes to Type.GetType.
            writer.WriteStringValue(propertyValue.ValueType?.FullName);
        }

        void WriteValueProperty()
        {
            writer.WritePropertyName(nameof(propertyValue.Value));

            switch (propertyValue.Value)
            {
                case bool boolValue:
                    writer.WriteBooleanValue(boolValue);
                    break;
                case int intValue:
                    writer.WriteNumberValue(intValue);
                    break;
                case uint uintValue:
                    writer.WriteNumberValue(uintValue);
                    break;
                case ulong ulongValue:
                    writer.WriteNumberValue(ulongValue);
                    break;
                case float floatValue:
                    writer.WriteNumberValue(floatValue);
                    break;
                case double doubleValue:
                    writer.WriteNumberValue(doubleValue);
                    break;
                // Matches any two-element tuple whose items are both doubles, so (1.5, 2.0) is
                // written as [1.5,2].
                case ITuple { Length: 2 } tupleOfDouble when tupleOfDouble[0] is double item1 &&
                                                             tupleOfDouble[1] is double item2:
                    writer.WriteStartArray();
                    writer.WriteNumberValue(item1);
                    writer.WriteNumberValue(item2);
                    writer.WriteEndArray();
                    break;
                // Each pair becomes a nested two-element array, the shape ReadValueValue expects.
                case (double, double)[] resolutionArray:
                    writer.WriteStartArray();
                    foreach ((var item1, var item2) in resolutionArray)
                    {
                        writer.WriteStartArray();
                        writer.WriteNumberValue(item1);
                        writer.WriteNumberValue(item2);
                        writer.WriteEndArray();
                    }

                    writer.WriteEndArray();
                    break;
                default:
                    // The property name is already written when this throws, so the writer holds
                    // partial output.
                    Guard.Throw<GraphicsPropertyValueException>($"Unimplemented type: {propertyValue.ValueType}");
                    break;
            }
        }
    }
}
