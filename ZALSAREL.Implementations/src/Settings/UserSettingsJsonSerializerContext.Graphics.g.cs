using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace ZALSAREL.Settings
{
    internal partial class UserSettingsJsonSerializerContext : JsonSerializerContext
    {
        private JsonTypeInfo<GPUInfoExpanders> Create_GPUInfoExpanders(JsonSerializerOptions options)
        {
            // If the options carry a runtime converter for this type, that converter's type info
            // wins and none of the generated metadata or fast-path handler below is used. Only
            // OriginatingResolver is still set on it.
            if (!TryGetTypeInfoForRuntimeCustomConverter<GPUInfoExpanders>(options, out JsonTypeInfo<GPUInfoExpanders> jsonTypeInfo))
            {
                // A parameterless constructor is used for deserialization, with both
                // constructor-parameter hooks left null. Properties are then assigned through the
                // setters in the property metadata.
                var objectInfo = new JsonObjectInfoValues<ZALSAREL.Settings.GPUInfoExpanders>
                {
                    ObjectCreator = static () => new ZALSAREL.Settings.GPUInfoExpanders(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GPUInfoExpandersPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(ZALSAREL.Settings.GPUInfoExpanders).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Array.Empty<System.Type>(), modifiers: null),
                    SerializeHandler = GPUInfoExpandersSerializeHandler
                };

                // The property initializer is only a callback and runs lazily, when the metadata
                // is first needed, not here.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ZALSAREL.Settings.GPUInfoExpanders>(options, objectInfo);
                // A null NumberHandling means this type adds no number-handling override of its
                // own; the options-level behavior applies.
                jsonTypeInfo.NumberHandling = null;
            }
            // This stamps the type info as produced by this context on both branches, so the
            // options can tell which resolver the metadata came from.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// The array size must equal the number of info blocks filled below. An unfilled slot would
        /// leave a null entry in the metadata.
        /// </summary>
        private static JsonPropertyInfo[] GPUInfoExpandersPropInit(JsonSerializerOptions options)
        {
            // There are two slots, one for each boolean below.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            var info0 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ZALSAREL.Settings.GPUInfoExpanders),
                Converter = null,
                Getter = static (obj) => ((ZALSAREL.Settings.GPUInfoExpanders)obj).HwInformationExpander,
                Setter = static (obj, value) => ((ZALSAREL.Settings.GPUInfoExpanders)obj).HwInformationExpander = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HwInformationExpander",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ZALSAREL.Settings.GPUInfoExpanders).GetProperty("HwInformationExpander", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), System.Array.Empty<System.Type>(), modifiers: null)
            };
            // A null Converter makes the default converter for bool from the options apply.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

            var info1 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ZALSAREL.Settings.GPUInfoExpanders),
                Converter = null,
                Getter = static (obj) => ((ZALSAREL.Settings.GPUInfoExpanders)obj).SwInformationExpander,
                Setter = static (obj, value) => ((ZALSAREL.Settings.GPUInfoExpanders)obj).SwInformationExpander = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SwInformationExpander",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ZALSAREL.Settings.GPUInfoExpanders).GetProperty("SwInformationExpander", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), System.Array.Empty<System.Type>(), modifiers: null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            return properties;
        }
        /// <summary>
        /// This fast-path writer bypasses the property metadata from GPUInfoExpandersPropInit. Any
        /// property added to GPUInfoExpanders must be written here as well, or it will be read but
        /// silently dropped on write.
        /// </summary>
        private void GPUInfoExpandersSerializeHandler(Utf8JsonWriter writer, ZALSAREL.Settings.GPUInfoExpanders? value)
        {
            // A null instance is written as a JSON null literal, not an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The names come from pre-encoded camel-case fields, e.g. HwInformationExpander is
            // written as "hwInformationExpander", so the property name on the type and the name in
            // the JSON differ.
            writer.WriteBoolean(PropName_hwInformationExpander, value.HwInformationExpander);
            writer.WriteBoolean(PropName_swInformationExpander, value.SwInformationExpander);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The type info is resolved through Options on first access and cached in the backing
        /// field. Concurrent first calls may each resolve it, and the last write is the one kept.
        /// </summary>
        public JsonTypeInfo<GraphicsPageExpanderStateData> GraphicsPageExpanderStateData
        {
            // Going through Options.GetTypeInfo instead of calling
            // Create_GraphicsPageExpanderStateData directly lets the options' resolver chain,
            // including any runtime converter, decide the metadata.
            get => _GraphicsPageExpanderStateData ??= (JsonTypeInfo<GraphicsPageExpanderStateData>)Options.GetTypeInfo(typeof(GraphicsPageExpanderStateData));
        }

        public JsonTypeInfo<GraphicsUserSettingsData> GraphicsUserSettingsData
        {
            // GraphicsUserSettingsData is cached the same way as the property above.
            get => _GraphicsUserSettingsData ??= (JsonTypeInfo<GraphicsUserSettingsData>)Options.GetTypeInfo(typeof(GraphicsUserSettingsData));
        }

        private JsonTypeInfo<GraphicsPageExpanderStateData> Create_GraphicsPageExpanderStateData(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<GraphicsPageExpanderStateData>(options, out JsonTypeInfo<GraphicsPageExpanderStateData> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<ZALSAREL.Settings.GraphicsPageExpanderStateData>
                {
                    ObjectCreator = static () => new ZALSAREL.Settings.GraphicsPageExpanderStateData(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GraphicsPageExpanderStateDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(ZALSAREL.Settings.GraphicsPageExpanderStateData).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Array.Empty<System.Type>(), modifiers: null),
                    SerializeHandler = GraphicsPageExpanderStateDataSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ZALSAREL.Settings.GraphicsPageExpanderStateData>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Properties 0 to 4 are the type's own booleans and property 5 is inherited from
        /// BaseUserSettingsData. The metadata order should match the order in the serialize
        /// handler, so that the fast path and the metadata path produce the same field order.
        /// </summary>
        private static JsonPropertyInfo[] GraphicsPageExpanderStateDataPropInit(JsonSerializerOptions options)
        {
            // There are six slots: five booleans plus RelatedFeature.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[6];

            var info0 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ZALSAREL.Settings.GraphicsPageExpanderStateData),
                Converter = null,
                Getter = static (obj) => ((ZALSAREL.Settings.GraphicsPageExpanderStateData)obj).General,
                Setter = static (obj, value) => ((ZALSAREL.Settings.GraphicsPageExpanderStateData)obj).General = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "General",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ZALSAREL.Settings.GraphicsPageExpanderStateData).GetProperty("General", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), System.Array.Empty<System.Type>(), modifiers: null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

            var info1 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ZALSAREL.Settings.GraphicsPageExpanderStateData),
                Converter = null,
                Getter = static (obj) => ((ZALSAREL.Settings.GraphicsPageExpanderStateData)obj).Led,
                Setter = static (obj, value) => ((ZALSAREL.Settings.GraphicsPageExpanderStateData)obj).Led = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Led",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ZALSAREL.Settings.GraphicsPageExpanderStateData).GetProperty("Led", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), System.Array.Empty<System.Type>(), modifiers: null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            var info2 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ZALSAREL.Settings.GraphicsPageExpanderStateData),
                Converter = null,
                Getter = static (obj) => ((ZALSAREL.Settings.GraphicsPageExpanderStateData)obj).PostProcessing,
                Setter = static (obj, value) => ((ZALSAREL.Settings.GraphicsPageExpanderStateData)obj).PostProcessing = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PostProcessing",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ZALSAREL.Settings.GraphicsPageExpanderStateData).GetProperty("PostProcessing", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), System.Array.Empty<System.Type>(), modifiers: null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info2);

            var info3 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ZALSAREL.Settings.GraphicsPageExpanderStateData),
                Converter = null,
                Getter = static (obj) => ((ZALSAREL.Settings.GraphicsPageExpanderStateData)obj).FrameDelivery,
                Setter = static (obj, value) => ((ZALSAREL.Settings.GraphicsPageExpanderStateData)obj).FrameDelivery = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FrameDelivery",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ZALSAREL.Settings.GraphicsPageExpanderStateData).GetProperty("FrameDelivery", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), System.Array.Empty<System.Type>(), modifiers: null)
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info3);

            // The leading underscore is part of the C# name, since an identifier cannot start with
            // a digit. The JSON name comes from PropName__3DRendering, not from adding a prefix
            // here.
            var info4 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ZALSAREL.Settings.GraphicsPageExpanderStateData),
                Converter = null,
                Getter = static (obj) => ((ZALSAREL.Settings.GraphicsPageExpanderStateData)obj)._3DRendering,
                Setter = static (obj, value) => ((ZALSAREL.Settings.GraphicsPageExpanderStateData)obj)._3DRendering = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "_3DRendering",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ZALSAREL.Settings.GraphicsPageExpanderStateData).GetProperty("_3DRendering", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), System.Array.Empty<System.Type>(), modifiers: null)
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info4);

            // RelatedFeature is declared on BaseUserSettingsData, is virtual and has no setter. It
            // is therefore written on serialization but cannot be populated from JSON, and any
            // value it has after a read comes from the type itself.
            var info5 = new JsonPropertyInfoValues<ZALSAREL.Settings.Feature?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(ZALSAREL.Settings.BaseUserSettingsData),
                Converter = null,
                Getter = static (obj) => ((ZALSAREL.Settings.BaseUserSettingsData)obj).RelatedFeature,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "RelatedFeature",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ZALSAREL.Settings.BaseUserSettingsData).GetProperty("RelatedFeature", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ZALSAREL.Settings.Feature?), System.Array.Empty<System.Type>(), modifiers: null)
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<ZALSAREL.Settings.Feature?>(options, info5);

            return properties;
        }
        /// <summary>
        /// This is the fast path for GraphicsPageExpanderStateData. It must stay in step with
        /// GraphicsPageExpanderStateDataPropInit, since a property listed only in the metadata is
        /// still never written.
        /// </summary>
        private void GraphicsPageExpanderStateDataSerializeHandler(Utf8JsonWriter writer, ZALSAREL.Settings.GraphicsPageExpanderStateData? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // The five booleans are written unconditionally, so "empty values left out" affects
            // only the nullable RelatedFeature in this handler.
            writer.WriteStartObject();
            writer.WriteBoolean(PropName_general, value.General);
            writer.WriteBoolean(PropName_led, value.Led);
            writer.WriteBoolean(PropName_postProcessing, value.PostProcessing);
            writer.WriteBoolean(PropName_frameDelivery, value.FrameDelivery);
            writer.WriteBoolean(PropName__3DRendering, value._3DRendering);
            // Only this nullable property is conditional: a null RelatedFeature is left out of the
            // object, so a consumer reading the JSON must treat a missing "relatedFeature" as
            // null. The boolean properties above are always written, even when false.
            ZALSAREL.Settings.Feature? __value_RelatedFeature = value.RelatedFeature;
            if (__value_RelatedFeature != null)
            {
                writer.WritePropertyName(PropName_relatedFeature);
                // The nested value goes through the NullableFeature type info instead of being
                // written inline, so Feature gets the context's converter settings, such as enums
                // written as text.
                JsonSerializer.Serialize(writer, __value_RelatedFeature, NullableFeature);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Creation follows the same pattern as the other types, with the property layout supplied
        /// by GraphicsUserSettingsDataPropInit and the fast-path writer supplied by
        /// GraphicsUserSettingsDataSerializeHandler.
        /// </summary>
        private JsonTypeInfo<GraphicsUserSettingsData> Create_GraphicsUserSettingsData(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<GraphicsUserSettingsData>(options, out JsonTypeInfo<GraphicsUserSettingsData> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<ZALSAREL.Settings.GraphicsUserSettingsData>
                {
                    ObjectCreator = static () => new ZALSAREL.Settings.GraphicsUserSettingsData(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GraphicsUserSettingsDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(ZALSAREL.Settings.GraphicsUserSettingsData).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Array.Empty<System.Type>(), modifiers: null),
                    SerializeHandler = GraphicsUserSettingsDataSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ZALSAREL.Settings.GraphicsUserSettingsData>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
