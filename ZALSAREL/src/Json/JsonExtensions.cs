/*
 * Converts single JSON value tokens to and from a fixed set of CLR types by comparing the generic
 * type argument against each supported type in turn. ReadValue reads the token the reader is
 * already positioned on, and WriteValue emits one value token with no property name. Dates are
 * written as round-trip strings, and Guids and enums as their text, so that ReadValue can parse
 * back what WriteValue produced. Any type outside the list throws NotImplementedException in both
 * directions.
 */
using System.Text.Json;

namespace ZALSAREL.Json;

public static class JsonReaderExtensions
{
    /// <summary>
    /// The reader must already sit on a value token. The typed getters throw if the token kind does
    /// not match or if a number does not fit the target type. The (T)(object) casts box the result
    /// and unbox it as T, which succeeds because T was just matched to that exact type.
    /// </summary>
    public static T ReadValue<T>(
        this ref Utf8JsonReader reader)
    {
        // A nullable type such as int? is Nullable<int> here, matches no branch, and reaches the
        // throw.
        var type = typeof(T);
        if (type == typeof(bool))
        {
            return (T)((object)reader.GetBoolean());
        }
        else if (type == typeof(byte))
        {
            return (T)((object)reader.GetByte());
        }
        else if (type == typeof(sbyte))
        {
            return (T)((object)reader.GetSByte());
        }
        else if (type == typeof(short))
        {
            return (T)((object)reader.GetInt16());
        }
        else if (type == typeof(ushort))
        {
            return (T)((object)reader.GetUInt16());
        }
        else if (type == typeof(int))
        {
            return (T)((object)reader.GetInt32());
        }
        else if (type == typeof(uint))
        {
            return (T)((object)reader.GetUInt32());
        }
        else if (type == typeof(long))
        {
            return (T)((object)reader.GetInt64());
        }
        else if (type == typeof(ulong))
        {
            return (T)((object)reader.GetUInt64());
        }
        else if (type == typeof(float))
        {
            return (T)((object)reader.GetSingle());
        }
        else if (type == typeof(double))
        {
            return (T)((object)reader.GetDouble());
        }
        else if (type == typeof(string))
        {
            // GetString returns null for a JSON null token, so a string result can still be null.
            return (T)((object)reader.GetString()!);
        }
        else if (type == typeof(DateTime))
        {
            return (T)((object)reader.GetDateTime());
        }
        else if (type == typeof(DateTimeOffset))
        {
            return (T)((object)reader.GetDateTimeOffset());
        }
        else if (type == typeof(Guid))
        {
            return (T)((object)reader.GetGuid());
        }
        else if (type.IsEnum)
        {
            // The enum is parsed by name, so the string "Normal" gives ObserverPriority.Normal. A
            // null token becomes an empty string, which Enum.Parse rejects with an exception.
            return (T)Enum.Parse(type, reader.GetString() ?? string.Empty);
        }
        
        throw new NotImplementedException($"Unimplemented type: {type?.Name}");
    }
}

public static class JsonWriterExtensions
{
    public static void WriteValue<TValue>(
        this Utf8JsonWriter writer,
        TValue? value)
    {
        // A null reference or an empty nullable writes no token at all, not a JSON null.
        if (value == null)
        {
            return;
        }

        var type = typeof(TValue);
        if (type == typeof(bool))
        {
            writer.WriteBooleanValue((bool)((object)value));
        }
        else if (type == typeof(byte))
        {
            writer.WriteNumberValue((byte)((object)value));
        }
        else if (type == typeof(sbyte))
        {
            writer.WriteNumberValue((sbyte)((object)value));
        }
        else if (type == typeof(short))
        {
            writer.WriteNumberValue((short)((object)value));
        }
        else if (type == typeof(ushort))
        {
            writer.WriteNumberValue((ushort)((object)value));
        }
        else if (type == typeof(int))
        {
            writer.WriteNumberValue((int)((object)value));
        }
        else if (type == typeof(uint))
        {
            writer.WriteNumberValue((uint)((object)value));
        }
        else if (type == typeof(long))
        {
            writer.WriteNumberValue((long)((object)value));
        }
        else if (type == typeof(ulong))
        {
            writer.WriteNumberValue((ulong)((object)value));
        }
        else if (type == typeof(float))
        {
            writer.WriteNumberValue((float)((object)value));
        }
        else if (type == typeof(double))
        {
            writer.WriteNumberValue((double)((object)value));
        }
        else if (type == typeof(string))
        {
            writer.WriteStringValue((string)((object)value));
        }
        else if (type == typeof(DateTime))
        {
            // The "O" round-trip format keeps full tick precision and the UTC or offset
            // information, so GetDateTime can read it back.
            writer.WriteStringValue($"{(DateTime)((object)value):O}");
        }
        else if (type == typeof(DateTimeOffset))
        {
            writer.WriteStringValue(
                $"{(DateTimeOffset)((object)value):O}");
        }
        else if (type == typeof(Guid))
        {
            writer.WriteStringValue($"{value}");
        }
        else if (type.IsEnum)
        {
            // Enums format as their names, so ObserverPriority.Highest is written as "Highest",
            // which is the form ReadValue passes to Enum.Parse.
            writer.WriteStringValue($"{value}");
        }
        else
        {
            throw new NotImplementedException($"Unimplemented type: {type?.Name}");
        }
    }
}
