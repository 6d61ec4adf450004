using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALSAREL.Json
{
	/// <summary>
	/// A <see cref="JsonConverter"/> for serializing/deserializing <see cref="HashSet{T}"/>
	/// </summary>
	/// <typeparam name="T">The type of element stored in the hashset</typeparam>
	public class JsonHashSetConverter<T>
		: JsonConverter<HashSet<T>>
	{
		/// <summary>
		/// Matches the exact closed type only, not subclasses of HashSet.
		/// </summary>
		public override bool CanConvert(Type typeToConvert)
			=> typeToConvert == typeof(HashSet<T>);

		/// <summary>
		/// Assumes the reader is on StartArray. A null element is skipped, and duplicates collapse.
		/// </summary>
		public override HashSet<T> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
		{
			HashSet<T> result = [];

			while (reader.Read())
			{
				if (reader.TokenType is JsonTokenType.EndArray)
					break;

				// Each element is read with the options' converter for T.
				if (reader.ReadValue<T>() is { } value)
					result.Add(value);
			}

			return result;
		}

		/// <summary>
		/// Writes the set as an array, each element through the same rules as <see cref="Read"/>.
		/// </summary>
		public override void Write(Utf8JsonWriter writer, HashSet<T> value, JsonSerializerOptions options)
		{
			writer.WriteStartArray();

			foreach (var item in value)
				writer.WriteValue(item);

			writer.WriteEndArray();
		}
	}
}
