using ZENVARAInfo;
using ZENVARAInfo.DTO.DisplayDTO;
using ZENVARAInfo.DTO.GraphicsDTO;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace ZALSAREL.Settings {
    internal partial class UserSettingsJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver {

        /// <summary>
        /// Builds the property metadata for the five expander flags of the performance-metrics
        /// page, each a public non-virtual bool read and written through static lambdas.
        /// </summary>
        private static JsonPropertyInfo[] PerformanceMetricsExpanderStateDataPropInit(JsonSerializerOptions options)
        {
            // Five slots, one per serialized bool; the PropInit calls below must fill indexes 0 to
            // 4 with none left null.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[5];
            var info0 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PerformanceMetricsExpanderStateData),
                Converter = null,
                Getter = static obj => ((PerformanceMetricsExpanderStateData)obj).OverlaySection,
                Setter = static (obj, value) => ((PerformanceMetricsExpanderStateData)obj).OverlaySection = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OverlaySection",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PerformanceMetricsExpanderStateData).GetProperty("OverlaySection", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), System.Type.EmptyTypes, null),
            };
            // CreatePropertyInfo binds each descriptor to the given options, so the same
            // descriptors yield separate property infos per options instance.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PerformanceMetricsExpanderStateData),
                Converter = null,
                Getter = static obj => ((PerformanceMetricsExpanderStateData)obj).OverlayControlSubSection,
                Setter = static (obj, value) => ((PerformanceMetricsExpanderStateData)obj).OverlayControlSubSection = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OverlayControlSubSection",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PerformanceMetricsExpanderStateData).GetProperty("OverlayControlSubSection", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), System.Type.EmptyTypes, null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PerformanceMetricsExpanderStateData),
                Converter = null,
                Getter = static obj => ((PerformanceMetricsExpanderStateData)obj).OverlayStyleSubSection,
                Setter = static (obj, value) => ((PerformanceMetricsExpanderStateData)obj).OverlayStyleSubSection = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OverlayStyleSubSection",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PerformanceMetricsExpanderStateData).GetProperty("OverlayStyleSubSection", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), System.Type.EmptyTypes, null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            var info3 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PerformanceMetricsExpanderStateData),
                Converter = null,
                Getter = static obj => ((PerformanceMetricsExpanderStateData)obj).OverlayAppearanceSubSection,
                Setter = static (obj, value) => ((PerformanceMetricsExpanderStateData)obj).OverlayAppearanceSubSection = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OverlayAppearanceSubSection",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PerformanceMetricsExpanderStateData).GetProperty("OverlayAppearanceSubSection", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), System.Type.EmptyTypes, null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            var info4 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PerformanceMetricsExpanderStateData),
                Converter = null,
                Getter = static obj => ((PerformanceMetricsExpanderStateData)obj).MetricsSection,
                Setter = static (obj, value) => ((PerformanceMetricsExpanderStateData)obj).MetricsSection = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MetricsSection",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(PerformanceMetricsExpanderStateData).GetProperty("MetricsSection", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), System.Type.EmptyTypes, null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            return properties;
        }

        /// <summary>
        /// Fast-path writer used in place of the property metadata when serializing; it must write
        /// the same five properties as PerformanceMetricsExpanderStateDataPropInit or the two paths
        /// produce different JSON.
        /// </summary>
        private void PerformanceMetricsExpanderStateDataSerializeHandler(Utf8JsonWriter writer, PerformanceMetricsExpanderStateData value)
        {
            // A null instance is written as a JSON null literal rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Property names come from the PropName_ fields, so the JSON names here follow those
            // fields rather than the PropertyName strings in the metadata.
            writer.WriteBoolean(PropName_overlaySection, value.OverlaySection);
            writer.WriteBoolean(PropName_overlayControlSubSection, value.OverlayControlSubSection);
            writer.WriteBoolean(PropName_overlayStyleSubSection, value.OverlayStyleSubSection);
            writer.WriteBoolean(PropName_overlayAppearanceSubSection, value.OverlayAppearanceSubSection);
            writer.WriteBoolean(PropName_metricsSection, value.MetricsSection);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source-generated JSON serialization contract for the <see cref="PerformanceMetricsUserSettingsData"/> type.
        /// </summary>
        public JsonTypeInfo<PerformanceMetricsUserSettingsData> PerformanceMetricsUserSettingsData => _PerformanceMetricsUserSettingsData ??= (JsonTypeInfo<PerformanceMetricsUserSettingsData>)Options.GetTypeInfo(typeof(PerformanceMetricsUserSettingsData));

        /// <summary>
        /// Builds the contract for PerformanceMetricsUserSettingsData, which holds the list of
        /// chosen metrics.
        /// </summary>
        private JsonTypeInfo<PerformanceMetricsUserSettingsData> Create_PerformanceMetricsUserSettingsData(JsonSerializerOptions options)
        {
            // A converter registered at runtime for this type takes precedence; only when none is
            // found is the generated object contract built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<PerformanceMetricsUserSettingsData>(options, out JsonTypeInfo<PerformanceMetricsUserSettingsData> jsonTypeInfo))
            {
                // ObjectCreator is null, so deserialization goes through the parameterized
                // creator, which takes Metrics from args[0] and assigns it by initializer.
                var objectInfo = new JsonObjectInfoValues<PerformanceMetricsUserSettingsData>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new PerformanceMetricsUserSettingsData() { Metrics = (global::System.Collections.Generic.List<PerformanceMetricsUserSettingsOption>)args[0] },
                    PropertyMetadataInitializer = _ => PerformanceMetricsUserSettingsDataPropInit(options),
                    ConstructorParameterMetadataInitializer = PerformanceMetricsUserSettingsDataCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(PerformanceMetricsUserSettingsData).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [], null),
                    SerializeHandler = PerformanceMetricsUserSettingsDataSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the resolver that produced the contract, including one
            // obtained from a runtime converter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
