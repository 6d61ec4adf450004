using ZALSAREL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALSAREL.Logging
{
    /// <summary>
    /// Represents an abstract telemetry event.
    /// </summary>
    public partial class TelemetryEntry
    {
        /// <summary>
        /// Default constructor. Required for JSON serialization.
        /// </summary>
        public TelemetryEntry() {}

        /// <summary>
        /// Initializes a new <see cref="TelemetryEntry"/> instance.
        /// </summary>
        /// <param name="evt">The telemetry event.</param>
        /// <param name="status">The status indicating how the operation corresponding to the event returned.</param>
        /// <param name="value">The value corresponding to the result of the event.</param>
        public TelemetryEntry(TelemetryEvent evt, TelemetryStatus status, object value = null, IReadOnlyDictionary<string, object> parameters = null) : this()
        {
            // Events are recorded by their enum name, so renaming an enum member changes the
            // stored value.
            Name = $"{evt}";
            Status = $"{status}";

            // Explicitly convert objects to strings so that the value can be serialized into db properly.
            Value = value switch
            {
                null => null,
                bool _ => value,
                byte _ => value,
                short _ => value,
                ushort _ => value,
                int _ => value,
                uint _ => value,
                long _ => value,
                ulong _ => value,
                float _ => value,
                double _ => value,
                string _ => value,
                // Convert tuples arrays to 2D arrays so that the value can be serialized into db properly.
                Tuple<double, double>[] tupleArray => Array.ConvertAll(tupleArray, tuple => new double[] { tuple.Item1, tuple.Item2 }),
                ValueTuple<double, double>[] tupleArray => Array.ConvertAll(tupleArray, tuple => new double[] { tuple.Item1, tuple.Item2 }),
                // Convert points to a string list so that the value can be serialized into db properly.
                IEnumerable<Point<double>> points => string.Join(", ", points.Select(p => $"({p.X}, {p.Y})")),
                // Explicity convert object to a string so that the value can be serialized into db properly.
                _ => $"{value}"
            };

            // Null parameters leave Parameters null, and WhenWritingNull then omits it from the
            // JSON. Keys stay unique because each output pair keeps its source key. Only
            // Dictionary<string, string> values are flattened; other dictionary types fall through
            // to their string form.
            Parameters = parameters?.Select(p => p.Value switch
            {
                bool _ => p,
                byte _ => p,
                short _ => p,
                ushort _ => p,
                int _ => p,
                uint _ => p,
                long _ => p,
                ulong _ => p,
                float _ => p,
                double _ => p,
                Dictionary<string, string> dict => FlattenDictionary(p.Key, dict),
                string _ => p,
                // Explicity convert object to a string so that the value can be serialized into db properly.
                _ => new KeyValuePair<string, object>(p.Key, $"{p.Value}")
            }).ToDictionary();
        }

        /// <summary>
        /// The telemetry event.
        /// </summary>
        public string Name
        { get; set; }

        /// <summary>
        /// The status indicating how the operation corresponding to the event returned.
        /// </summary>
        public string Status
        { get; set; }

        /// <summary>
        /// The value corresponding to the result of the event.
        /// </summary>
        public object Value
        { get; set; }

        /// <summary>
        /// Any additional parameters to include in the telemetry.
        /// </summary>
        public IReadOnlyDictionary<string, object> Parameters
        { get; set; }

        /// <summary>
        /// Serializes the telemetry entry to a JSON string.
        /// </summary>
        /// <returns>A JSON representation of the entry.</returns>
        public string ToJson()
        {
            // Wrapping the entry makes the output an object with a single "event" property that
            // holds the entry.
            TelemetryData data = new(this);
            // The source-generated context only holds metadata for its registered types. Every
            // type that Value or a parameter can hold after conversion must stay listed in
            // TelemetryJsonSerializerContext, or serialization fails at run time.
            return JsonSerializer.Serialize(data, TelemetryJsonSerializerContext.Default.TelemetryData);
        }

        internal static KeyValuePair<string, object> FlattenDictionary(string name, IReadOnlyDictionary<string, string> dict)
        {
            // An empty dictionary yields an empty string rather than null.
            string outputString = "";
            // Each pair is appended as key:value with no separator between pairs, so {a:1, b:2}
            // becomes "a:1b:2".
            dict.ForEach(kvp => outputString += kvp.Key + ":" + kvp.Value);
            return new KeyValuePair<string, object>(name, outputString);
        }

        public class TelemetryData
        {
            public TelemetryData(TelemetryEntry entry)
            {
                Event = entry;
            }

            /// <summary>
            /// Written as "event" under the camel-case naming policy.
            /// </summary>
            public TelemetryEntry Event { get; }
        }

        [JsonSourceGenerationOptions(
            PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
            UseStringEnumConverter = true,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
        )]
        [JsonSerializable(typeof(bool))]
        [JsonSerializable(typeof(byte))]
        [JsonSerializable(typeof(short))]
        [JsonSerializable(typeof(ushort))]
        [JsonSerializable(typeof(int))]
        [JsonSerializable(typeof(uint))]
        [JsonSerializable(typeof(long))]
        [JsonSerializable(typeof(ulong))]
        [JsonSerializable(typeof(float))]
        [JsonSerializable(typeof(double))]
        [JsonSerializable(typeof(double[][]))]
        [JsonSerializable(typeof(Tuple<double, double>[]))]
        [JsonSerializable(typeof(ValueTuple<double, double>[]))]
        [JsonSerializable(typeof(TelemetryEvent))]
        [JsonSerializable(typeof(TelemetryStatus))]
        [JsonSerializable(typeof(TelemetryEntry))]
        [JsonSerializable(typeof(TelemetryData))]
        private partial class TelemetryJsonSerializerContext : JsonSerializerContext
        { }
    }
}
