/*
 * Converts IGraphicsComponentId values to and from a JSON object with a "Type" string and a
 * "Value" number. Write stores the enum name and the value widened to long. Read collects both
 * properties and turns the Type back into the concrete GraphicsAdapterId, GraphicsDisplayId or
 * GraphicsMemoryId. Any other Type becomes the nested fallback struct, so the component type
 * survives a round trip.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALSAREL.GraphicsControl
{
	/// <summary>
	/// Converter for graphics component identifiers.
	/// </summary>
	public class JsonGraphicsComponentIdConverter : JsonConverter<IGraphicsComponentId>
	{
		/// <summary>
		/// Serializable identifiers of a graphics component.
		/// </summary>
		[Serializable]
		public readonly struct GraphicsComponentId : IGraphicsComponentId
		{
			/// <summary>
			/// The fallback has no fixed component type, so it stores the one it was read with, and
			/// IsValid reports false for every value.
			/// </summary>
			private readonly GraphicsComponentType _type;
			private readonly nint _value;

			[JsonConstructor]
			public GraphicsComponentId(GraphicsComponentType type, nint value)
			{
				_type = type;
				_value = value;
			}

			/// <inheritdoc/>
			public bool IsValid => false;
			/// <inheritdoc/>
			public GraphicsComponentType Type => _type;
			/// <inheritdoc/>
			public nint Value => _value;

			/// <inheritdoc/>
			public override int GetHashCode() => HashCode.Combine(Type, Value);

			/// <inheritdoc/>
			public override bool Equals(object? obj) => obj is GraphicsComponentId other && Equals(other);

			/// <inheritdoc/>
			public bool Equals(IGraphicsComponentId? other) => other is not null && Type == other.Type && Value == other.Value;

			/// <inheritdoc/>
			public override string ToString() => Value.ToString();

			public static bool operator ==(GraphicsComponentId left, GraphicsComponentId right) => left.Equals(right);
			public static bool operator !=(GraphicsComponentId left, GraphicsComponentId right) => !(left == right);
		}

		/// <summary>
		/// Matches only the interface type itself, not the concrete id structs.
		/// </summary>
		public override bool CanConvert(Type typeToConvert) => typeToConvert == typeof(IGraphicsComponentId);

		public override IGraphicsComponentId Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
		{
			static IGraphicsComponentId CreateGraphicsComponentId(GraphicsComponentType type, nint value) => new GraphicsComponentId(type, value);

			if (reader.TokenType != JsonTokenType.StartObject)
			{
				throw new JsonException("Missing start object");
			}

			// Steps past the opening brace so the loop starts on the first property name.
			reader.Read(); // 시작 객체를 읽었으니 다음 읽기

			GraphicsComponentType? type = null;
			nint? value = null;

			// Properties may come in any order. If a property repeats, the later value overwrites
			// the earlier one.
			while (reader.TokenType != JsonTokenType.EndObject)
			{
				if (reader.TokenType != JsonTokenType.PropertyName)
				{
					throw new JsonException("Missing property name");
				}

				var propertyName = reader.GetString();
				reader.Read(); // 속성 이름을 읽었으니 다음 읽기

				switch (propertyName)
				{
				case "Type":
					if (reader.TokenType != JsonTokenType.String)
					{
						throw new JsonException("Expected string for Type");
					}
					// Enum.Parse throws ArgumentException, not JsonException, for a name it does
					// not recognize.
					type = Enum.Parse<GraphicsComponentType>(reader.GetString()!);
					break;
				case "Value":
					if (reader.TokenType != JsonTokenType.Number)
					{
						throw new JsonException("Expected number for Value");
					}
					value = (nint)reader.GetInt64();
					break;
				default:
					throw new JsonException($"Unexpected property name: {propertyName}");
				}

				// Advances from the scalar just read to the next property name or to the closing
				// brace.
				reader.Read(); // 다음 토큰을 읽기
			}

			// Both properties are required. An empty object {} fails here.
			if (!type.HasValue || !value.HasValue)
			{
				throw new JsonException("Missing required properties");
			}

			// For example, {"Type":"Monitor","Value":5} yields new GraphicsDisplayId(5).
			return type.Value switch
			{
				GraphicsComponentType.GPU => new GraphicsAdapterId(value.Value),
				GraphicsComponentType.Monitor => new GraphicsDisplayId(value.Value),
				GraphicsComponentType.Memory => new GraphicsMemoryId(value.Value),
				_ => CreateGraphicsComponentId(type.Value, value.Value)
			};
		}

		public override void Write(Utf8JsonWriter writer, IGraphicsComponentId value, JsonSerializerOptions options)
		{
			writer.WriteStartObject();
			writer.WriteString("Type", value.Type.ToString());
			// Widening to long matches the GetInt64 call in Read.
			writer.WriteNumber("Value", (long)value.Value);
			writer.WriteEndObject();
		}
	}
}
