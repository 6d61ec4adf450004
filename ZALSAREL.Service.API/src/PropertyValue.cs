/*
 * Wraps an arbitrary value together with its runtime Type so it can pass through System.Text.Json
 * and come back as the same CLR type. The converter writes an object holding the type's full name
 * and then the value. Reading walks that object token by token: ProcessReadCode dispatches on
 * token kind, ProcessPropertyName routes by name, and ProcessValue picks a reader call from the
 * already-decoded ValueType. Only bool, int, uint, ulong, float, double, string, a (double,
 * double) pair and an array of such pairs round-trip; other types throw PropertyValueException.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALSAREL.Service.API;

[JsonConverter(typeof(PropertyValueJsonConverter))]
public class PropertyValue(object? value)
{
    public PropertyValue() : this(null)
    {
    }

    public object? Value { get; set; } = value;

    /// <summary>
    /// Taken from the constructor argument's runtime type; for example, new PropertyValue(5) gives
    /// typeof(int). Assigning Value later does not update it.
    /// </summary>
    public Type? ValueType { get; set; } = value?.GetType();

    public override string ToString()
    {
        // A null Value prints as the literal text "null".
        return Value?.ObjectToString() ?? "null";
    }
}

/// <summary>
/// Used as the exception type in every Guard failure raised by the converter below.
/// </summary>
public class PropertyValueException : ZALSARELException
{
    public PropertyValueException() : base() { }

    public PropertyValueException(string message) : base(message) { }
}

/// <summary>
/// Custom JSON converter for the <see cref="PropertyValue"/> class.
/// </summary>
/// <remarks>
/// This converter is necessary due to the .NET default JSON converter ignoring the Value property when deserializing
/// because its type is an unknown, runtime-determined 'object' type.
/// </remarks>
public class PropertyValueJsonConverter : JsonConverter<PropertyValue>
{
    public override PropertyValue Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        var propertyValue = new PropertyValue();

        // A token other than StartObject yields an empty instance, with both Value and ValueType
        // null, and the reader is not advanced.
        if (reader.TokenType != JsonTokenType.StartObject)
        {
            return propertyValue;
        }

        var objectDepth = 0;

        // Loops until ProcessReadCode reports the closing EndObject. If the input runs out first,
        // the partly filled instance is returned.
        while (reader.Read())
        {
            if (ProcessReadCode(ref reader, propertyValue, ref objectDepth))
            {
                break;
            }
        }

        return propertyValue;
    }

    /// <summary>
    /// Returns true only on EndObject, which ends the read loop. Property names are handled in
    /// place, None and Comment tokens are skipped, and any other token kind throws.
    /// </summary>
    internal static bool ProcessReadCode(ref Utf8JsonReader reader, PropertyValue propertyValue, ref int objectDepth)
    {
        switch (reader.TokenType)
        {
            case JsonTokenType.EndObject:
                return true;

            case JsonTokenType.PropertyName:
                ProcessPropertyName(ref reader, propertyValue);
                break;

            case JsonTokenType.None:
            case JsonTokenType.Comment:
                break;

            default:
                Guard.Throw<PropertyValueException>($"Unexpected JSON token: {reader.TokenType}");
                break;
        }

        return false;
    }

    internal static void ProcessPropertyName(ref Utf8JsonReader reader, PropertyValue propertyValue)
    {
        var propertyName = reader.GetString();
        if (propertyName is null)
        {
            return;
        }

        // Names other than these two are skipped here. Their value token then reaches
        // ProcessReadCode on the next read and hits its default case.
        switch (propertyName)
        {
            case "ValueType":
                ProcessValueType(ref reader, propertyValue);
                break;

            case "Value":
                ProcessValue(ref reader, propertyValue);
                break;
        }
    }

    internal static void ProcessValueType(ref Utf8JsonReader reader, PropertyValue propertyValue)
    {
        Guard.IsTrue<PropertyValueException>(reader.Read(), "Invalid JSON format");

        var typeName = reader.GetString();
        if (typeName is null)
        {
            return;
        }

        // An unresolvable name leaves ValueType null, and ProcessValue then skips the value. Value
        // therefore has to come after ValueType in the JSON, which is the order Write emits.
        propertyValue.ValueType = Type.GetType(typeName);
    }

    internal static void ProcessValue(ref Utf8JsonReader reader, PropertyValue propertyValue)
    {
        // Moves the reader from the property name onto the value token, so every case below starts
        // on that token.
        Guard.IsTrue<PropertyValueException>(reader.Read(), "Invalid JSON format");

        switch (propertyValue.ValueType)
        {
            case null:
                return;

            case var type when type == typeof(bool):
                propertyValue.Value = reader.GetBoolean();
                break;

            case var type when type == typeof(int):
                propertyValue.Value = reader.GetInt32();
                break;

            case var type when type == typeof(uint):
                propertyValue.Value = reader.GetUInt32();
                break;

            case var type when type == typeof(ulong):
                propertyValue.Value = reader.GetUInt64();
                break;

            case var type when type == typeof(float):
                propertyValue.Value = reader.GetSingle();
                break;

            case var type when type == typeof(double):
                propertyValue.Value = reader.GetDouble();
                break;

            case var type when type == typeof(string):
                propertyValue.Value = reader.GetString();
                break;

            // The reader already sits on the pair's StartArray, which is what ReadDoubleTuple
            // requires.
            case var type when type == typeof((double, double)):
                propertyValue.Value = ReadDoubleTuple(ref reader);
                break;

            // Each loop Read lands on the next inner StartArray, and ReadDoubleTuple leaves the
            // reader on that pair's EndArray. For example, [[1,2],[3,4]] becomes an array of two
            // pairs, and the loop stops at the outer EndArray.
            case var type when type == typeof((double, double)[]):
                var doubleTuples = new List<(double, double)>();
                Guard.IsTrue<PropertyValueException>(
                    reader.TokenType == JsonTokenType.StartArray, "Invalid JSON format. Expected array start.");

                while (reader.Read())
                {
                    if (reader.TokenType == JsonTokenType.EndArray)
                    {
                        break;
                    }

                    doubleTuples.Add(ReadDoubleTuple(ref reader));
                }

                propertyValue.Value = doubleTuples.ToArray();
                break;

            default:
                Guard.Throw<PropertyValueException>($"Unimplemented type: {propertyValue.ValueType}");
                break;
        }
    }

    /// <summary>
    /// Requires the reader on a StartArray. It consumes exactly two numbers and the closing
    /// EndArray, and leaves the reader on that EndArray. For example, [1.5,2] gives (1.5, 2.0),
    /// while [1,2,3] throws at the third token.
    /// </summary>
    internal static (double, double) ReadDoubleTuple(ref Utf8JsonReader reader)
    {
        Guard.IsTrue<PropertyValueException>(
            reader.TokenType == JsonTokenType.StartArray,
            "Invalid JSON format. Expected array start for tuple.");
        Guard.IsTrue<PropertyValueException>(
            (reader.Read() && reader.TokenType == JsonTokenType.Number), "Invalid JSON format. Expected 1st double.");

        var double1 = reader.GetDouble();
        Guard.IsTrue<PropertyValueException>(
            reader.Read() && reader.TokenType == JsonTokenType.Number, "Invalid JSON format. Expected 2nd double.");

        var double2 = reader.GetDouble();
        Guard.IsTrue<PropertyValueException>(
            reader.Read() && reader.TokenType == JsonTokenType.EndArray,
            "Invalid JSON format. Expected array end for tuple.");

        return (double1, double2);
    }

    /// <summary>
    /// Produces {"ValueType":"System.Int32","Value":5} for an int 5. When either Value or ValueType
    /// is null, it writes {}, which Read turns back into an instance with both null.
    /// </summary>
    public override void Write(Utf8JsonWriter writer, PropertyValue propertyValue, JsonSerializerOptions options)
    {
        void WriteValueTypeProperty()
        {
            writer.WritePropertyName("ValueType");
            // FullName is what Read later hands to Type.GetType to resolve the type again.
            writer.WriteStringValue(propertyValue.ValueType!.FullName);
        }

        void WriteValueProperty()
        {
            writer.WritePropertyName("Value");

            // Chooses the encoding from Value's runtime type, not from ValueType.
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

                case string stringValue:
                    writer.WriteStringValue(stringValue);
                    break;

                // Catches a boxed (double, double). A two-element tuple whose items are not both
                // double falls through to the default case and throws.
                case ITuple singleTuple when singleTuple.Length == 2 &&
                                             singleTuple[0] is double d1 && singleTuple[1] is double d2:

                    writer.WriteStartArray();
                    writer.WriteNumberValue(d1);
                    writer.WriteNumberValue(d2);
                    writer.WriteEndArray();
                    break;

                // Written as nested arrays, [[d1,d2],...], matching the loop in ProcessValue.
                case (double, double)[] tupleArray:
                    writer.WriteStartArray();

                    foreach (var (double1, double2) in tupleArray)
                    {
                        writer.WriteStartArray();
                        writer.WriteNumberValue(double1);
                        writer.WriteNumberValue(double2);
                        writer.WriteEndArray();
                    }

                    writer.WriteEndArray();
                    break;

                default:
                    Guard.Throw<PropertyValueException>($"Unimplemented type: {propertyValue.ValueType}");
                    break;
            }
        }

        writer.WriteStartObject();

        if (propertyValue.Value is not null && propertyValue.ValueType is not null)
        {
            WriteValueTypeProperty();
            WriteValueProperty();
        }

        writer.WriteEndObject();
    }
}
