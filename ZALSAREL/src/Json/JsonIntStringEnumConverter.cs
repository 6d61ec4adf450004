/*
 * Converts an enum to and from JSON. It reads either a case-insensitive name or an int, and always
 * writes a string.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALSAREL.Json
{
	/// <summary>
	/// A <see cref="JsonConverter"/> for serializing/deserializing enum values to/from string or int
	/// </summary>
	/// <typeparam name="TEnum">The enum type to convert</typeparam>
	public class JsonIntStringEnumConverter<TEnum> : JsonConverter<TEnum> where TEnum : struct, Enum
	{
		public sealed override bool CanConvert(Type typeToConvert)
			=> typeToConvert == typeof(TEnum);

		public override TEnum Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
		{
			try
			{
				// Anything unreadable falls back to default(TEnum): an unknown name, another token
				// type, or an exception such as a number too large for GetInt32. For example, 7
				// with no member whose value is 7 makes FirstOrDefault yield default.
				return reader.TokenType switch
				{
					JsonTokenType.String when Enum.TryParse(reader.GetString(), ignoreCase: true, out TEnum result) => result,
					JsonTokenType.Number when reader.GetInt32() is var value => Enum.GetValues<TEnum>().FirstOrDefault(x => Convert.ToInt32(x) == value),
					_ => default
				};
			}
			catch { return default; }
		}

		/// <summary>
		/// Writes the enum's ToString text, which is the member name.
		/// </summary>
		public override void Write(Utf8JsonWriter writer, TEnum value, JsonSerializerOptions options)
			=> writer.WriteStringValue($"{value}");
	}
}
