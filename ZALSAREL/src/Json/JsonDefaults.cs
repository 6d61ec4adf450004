using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALSAREL.Json
{
    /// <summary>
    /// Provides default values for <see cref="JsonSerializer"/>
    /// when we call <see cref="JsonSerializer.Serialize{T}(T, JsonSerializerOptions?)"/> or
    /// <see cref="JsonSerializer.Deserialize{TValue}(ReadOnlySpan{byte}, JsonSerializerOptions?)"/>
    /// without passing in serialization options.
    /// This defines a sensible default behavior for how to (de)serialize json.
    /// </summary>
    public class JsonDefaults
    {
        /// <summary>
        /// Our standard settings for (de)serializing classes
        /// </summary>
        public static JsonSerializerOptions SerializerOptions => _defaultSerializerOptions ??= new JsonSerializerOptions()
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        };

        /// <summary>
        /// Not thread-safe on first use: two threads may each build an instance, and the last one
        /// assigned is kept.
        /// </summary>
        private static JsonSerializerOptions? _defaultSerializerOptions;
    }
}
