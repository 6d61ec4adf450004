#pragma warning disable

#nullable disable annotations // Var declaration of type inferred can return null.
#nullable disable warnings // Nullable value types can be set to null.

namespace ZALSAREL.Settings
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    internal partial class UserSettingsJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the per-property metadata for PerformanceMetricsUserSettingsData. Each property
        /// gets a getter and setter so reading and writing need no reflection; reflection is used
        /// only in AttributeProviderFactory.
        /// </summary>
        private static JsonPropertyInfo[] PerformanceMetricsUserSettingsDataPropInit(JsonSerializerOptions options)
        {
            // The size must equal the number of properties filled in below, ten, indexed 0 through
            // 9.
            var properties = new JsonPropertyInfo[10];

            var info0 = new JsonPropertyInfoValues<global::ZALSAREL.Settings.PerformanceMetricsExpanderStateData?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).MetricOptionsPageExpanderState,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).MetricOptionsPageExpanderState = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MetricOptionsPageExpanderState",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData).GetProperty("MetricOptionsPageExpanderState", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::ZALSAREL.Settings.PerformanceMetricsExpanderStateData), types: [], modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marks the property's declared type as non-nullable in both directions. Properties 3
            // (ProcessNameToTrack) and 8 (Metrics) carry the same flags.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<global::ZALSAREL.Settings.PerformanceMetricViewType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).ViewType,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).ViewType = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ViewType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData).GetProperty("ViewType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::ZALSAREL.Settings.PerformanceMetricViewType), types: [], modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).ProcessIdToTrack,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).ProcessIdToTrack = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProcessIdToTrack",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData).GetProperty("ProcessIdToTrack", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(int), types: [], modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).ProcessNameToTrack,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).ProcessNameToTrack = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProcessNameToTrack",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData).GetProperty("ProcessNameToTrack", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), types: [], modifiers: null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new JsonPropertyInfoValues<global::System.TimeSpan>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).SamplingWindowSize,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).SamplingWindowSize = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SamplingWindowSize",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData).GetProperty("SamplingWindowSize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.TimeSpan), types: [], modifiers: null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<global::System.TimeSpan>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).SamplingPeriod,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).SamplingPeriod = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SamplingPeriod",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData).GetProperty("SamplingPeriod", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.TimeSpan), types: [], modifiers: null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new JsonPropertyInfoValues<global::System.TimeSpan>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).PowerTelemetryPeriod,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).PowerTelemetryPeriod = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PowerTelemetryPeriod",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData).GetProperty("PowerTelemetryPeriod", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.TimeSpan), types: [], modifiers: null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            var info7 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).AdapterIdMetrics,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).AdapterIdMetrics = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AdapterIdMetrics",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData).GetProperty("AdapterIdMetrics", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(ulong), types: [], modifiers: null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            // Metrics is init-only, so its setter throws if reached. On read the list is supplied
            // when the object is created, through the Metrics constructor parameter entry, which
            // is marked as a member initializer, not through this setter.
            var info8 = new JsonPropertyInfoValues<global::System.Collections.Generic.List<global::ZALSAREL.Settings.PerformanceMetricsUserSettingsOption>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData)obj).Metrics,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Metrics",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData).GetProperty("Metrics", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Collections.Generic.List<global::ZALSAREL.Settings.PerformanceMetricsUserSettingsOption>), types: [], modifiers: null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;

            // RelatedFeature is declared on BaseUserSettingsData and is virtual. The getter casts
            // to the base type, so an override in the derived class still supplies the value. With
            // no setter, it is written but never read back from JSON.
            var info9 = new JsonPropertyInfoValues<global::ZALSAREL.Settings.Feature?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::ZALSAREL.Settings.BaseUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.BaseUserSettingsData)obj).RelatedFeature,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RelatedFeature",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.BaseUserSettingsData).GetProperty("RelatedFeature", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::ZALSAREL.Settings.Feature?), types: [], modifiers: null),
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            return properties;
        }

        /// <summary>
        /// Writes the object directly with Utf8JsonWriter. Properties go out in a fixed order under
        /// camel-cased names, so ViewType is written as "viewType".
        /// </summary>
        private void PerformanceMetricsUserSettingsDataSerializeHandler(Utf8JsonWriter writer, global::ZALSAREL.Settings.PerformanceMetricsUserSettingsData value)
        {
            // A null settings object is written as the JSON literal null instead of an empty
            // object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each reference property is read once into a local so the null check and the write
            // see the same value. When it is null the property name is left out entirely, not
            // written as null.
            var __value_MetricOptionsPageExpanderState = value.MetricOptionsPageExpanderState;
            if (__value_MetricOptionsPageExpanderState != null)
            {
                writer.WritePropertyName(PropName_metricOptionsPageExpanderState);
                PerformanceMetricsExpanderStateDataSerializeHandler(writer, __value_MetricOptionsPageExpanderState);
            }
            writer.WritePropertyName(PropName_viewType);
            // Enum and TimeSpan values go through their own type metadata, so any converter the
            // options register for those types applies here.
            JsonSerializer.Serialize(writer, value.ViewType, PerformanceMetricViewType);
            // Value-type properties are always written, even when they hold 0 or the default
            // value.
            writer.WriteNumber(PropName_processIdToTrack, value.ProcessIdToTrack);

            var __value_ProcessNameToTrack = value.ProcessNameToTrack;
            if (__value_ProcessNameToTrack != null)
            {
                writer.WriteString(PropName_processNameToTrack, __value_ProcessNameToTrack);
            }
            writer.WritePropertyName(PropName_samplingWindowSize);
            // With the default TimeSpan converter, 1.5 seconds is written as the string
            // "00:00:01.5000000", not as a number.
            JsonSerializer.Serialize(writer, value.SamplingWindowSize, TimeSpan);
            writer.WritePropertyName(PropName_samplingPeriod);
            JsonSerializer.Serialize(writer, value.SamplingPeriod, TimeSpan);
            writer.WritePropertyName(PropName_powerTelemetryPeriod);
            JsonSerializer.Serialize(writer, value.PowerTelemetryPeriod, TimeSpan);
            // Written as an exact unsigned 64-bit JSON number. Readers that parse numbers as
            // doubles lose precision above 2^53, so 9007199254740993 would read back as
            // 9007199254740992.
            writer.WriteNumber(PropName_adapterIdMetrics, value.AdapterIdMetrics);

            var __value_Metrics = value.Metrics;
            if (__value_Metrics != null)
            {
                writer.WritePropertyName(PropName_metrics);
                ListPerformanceMetricsUserSettingsOptionSerializeHandler(writer, __value_Metrics);
            }
            var __value_RelatedFeature = value.RelatedFeature;
            // Only a feature that has a value is written. When RelatedFeature has no value the key
            // is left out, not written as null.
            if (__value_RelatedFeature.HasValue)
            {
                writer.WritePropertyName(PropName_relatedFeature);
                JsonSerializer.Serialize(writer, __value_RelatedFeature, NullableFeature);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes Metrics as the only creation-time value, at position 0. Because it is a member
        /// initializer and not a real constructor argument, the other nine properties are still
        /// assigned through their setters after creation.
        /// </summary>
        private static JsonParameterInfoValues[] PerformanceMetricsUserSettingsDataCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Metrics",
                ParameterType = typeof(global::System.Collections.Generic.List<global::ZALSAREL.Settings.PerformanceMetricsUserSettingsOption>),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::ZALSAREL.Settings.PerformanceMetricsUserSettingsOption> PerformanceMetricsUserSettingsOption
        {
            // Cached on first access. The type info comes from Options, so it reflects any
            // converters or resolvers those options carry.
            get => _PerformanceMetricsUserSettingsOption ?? (_PerformanceMetricsUserSettingsOption = (JsonTypeInfo<global::ZALSAREL.Settings.PerformanceMetricsUserSettingsOption>)Options.GetTypeInfo(typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsOption)));
        }

        /// <summary>
        /// Builds the contract for PerformanceMetricsUserSettingsOption. A converter for this type
        /// registered in the options takes precedence, and in that case the object metadata below
        /// is not built.
        /// </summary>
        private JsonTypeInfo<global::ZALSAREL.Settings.PerformanceMetricsUserSettingsOption> Create_PerformanceMetricsUserSettingsOption(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Settings.PerformanceMetricsUserSettingsOption>(options, out JsonTypeInfo<global::ZALSAREL.Settings.PerformanceMetricsUserSettingsOption> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::ZALSAREL.Settings.PerformanceMetricsUserSettingsOption>
                {
                    // No parameterless creation exists. Instances are only made through the
                    // two-argument constructor, where args[0] is the metrics id and args[1] is the
                    // statistic, in that order.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::ZALSAREL.Settings.PerformanceMetricsUserSettingsOption((global::ZALSAREL.PerformanceMetrics.PerformanceMetricsId)args[0], (global::ZALSAREL.PerformanceMetrics.PerformanceMetricsStatistic)args[1]),
                    PropertyMetadataInitializer = _ => PerformanceMetricsUserSettingsOptionPropInit(options),
                    ConstructorParameterMetadataInitializer = PerformanceMetricsUserSettingsOptionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.PerformanceMetricsUserSettingsOption).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, [typeof(global::ZALSAREL.PerformanceMetrics.PerformanceMetricsId), typeof(global::ZALSAREL.PerformanceMetrics.PerformanceMetricsStatistic)], modifiers: null),
                    SerializeHandler = PerformanceMetricsUserSettingsOptionSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ZALSAREL.Settings.PerformanceMetricsUserSettingsOption>(options, objectInfo);
                // Null means number handling comes from the options instead of being overridden
                // for this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, including when a runtime converter was found, so the returned
            // metadata is always attributed to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore
