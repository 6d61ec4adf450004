#pragma warning disable CS8765

#pragma warning disable IDE0005

namespace ZALSAREL.Settings
{
    using global::System;
    using global::System.Text.Json.Serialization.Metadata;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json;

    internal partial class UserSettingsJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] SharpnessValuePropInit(JsonSerializerOptions options)
        {
            // Entries are listed in declaration order. This order matches the order the fast-path
            // handler writes its members in.
            var properties = new JsonPropertyInfo[2];

            var info0 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.SharpnessValue),
                Converter = null,
                Getter = static (global::System.Object obj) => ((global::ZALSAREL.Settings.SharpnessValue)obj).Enabled,
                Setter = static (global::System.Object obj, bool value) => ((global::ZALSAREL.Settings.SharpnessValue)obj).Enabled = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Enabled",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.SharpnessValue).GetProperty("Enabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo applies the options' naming policy and ignore rules to this
            // entry. It must be called with the same options instance the context was created for.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<uint>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.SharpnessValue),
                Converter = null,
                Getter = static (global::System.Object obj) => ((global::ZALSAREL.Settings.SharpnessValue)obj).Value,
                Setter = static (global::System.Object obj, uint value) => ((global::ZALSAREL.Settings.SharpnessValue)obj).Value = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Value",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.SharpnessValue).GetProperty("Value", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(uint), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        /// <summary>
        /// This writes the object directly and does not walk the property list, so it skips the
        /// per-property getters. It has to stay in step with SharpnessValuePropInit.
        /// </summary>
        private void SharpnessValueSerializeHandler(Utf8JsonWriter writer, global::ZALSAREL.Settings.SharpnessValue? value)
        {
            // A null instance is written as the JSON literal null, not as an empty object. Reading
            // null back into a property of this type therefore gives null, not a default instance.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The PropName_ fields hold the camel-case names such as "enabled" and "value". The
            // property metadata gives the PascalCase CLR names with JsonPropertyName null, so
            // camel casing on read depends on the context's naming policy. The two must stay in
            // agreement for a file to round-trip.
            writer.WriteBoolean(PropName_enabled, value.Enabled);
            // Value is a uint, so the JSON number is never negative. On read, a negative or
            // fractional number, or one above uint.MaxValue, fails to convert and throws.
            writer.WriteNumber(PropName_value, value.Value);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The type info is resolved once through Options and then cached in the backing field.
        /// Later calls return the same instance. The cast holds because Options resolves this type
        /// through this context.
        /// </summary>
        public JsonTypeInfo<global::ZALSAREL.Settings.SkinToneEnhancementValue> SkinToneEnhancementValue
        {
            get => _SkinToneEnhancementValue ??= (JsonTypeInfo<global::ZALSAREL.Settings.SkinToneEnhancementValue>)Options.GetTypeInfo(typeof(global::ZALSAREL.Settings.SkinToneEnhancementValue));
        }

        private JsonTypeInfo<global::ZALSAREL.Settings.SkinToneEnhancementValue> Create_SkinToneEnhancementValue(JsonSerializerOptions options)
        {
            // If the caller's options register a converter for this type, that converter's type
            // info is returned and the generated object metadata below is skipped. The
            // OriginatingResolver assignment still runs so the returned info is tied to this
            // context either way.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Settings.SkinToneEnhancementValue>(options, out JsonTypeInfo<global::ZALSAREL.Settings.SkinToneEnhancementValue>? jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::ZALSAREL.Settings.SkinToneEnhancementValue>
                {
                    // Deserialization builds every object through the public parameterless
                    // constructor and then assigns properties through the setters. A type without
                    // such a constructor, or with read-only properties, would break reading. JSON
                    // members that are missing keep the constructor's defaults.
                    ObjectCreator = static () => new global::ZALSAREL.Settings.SkinToneEnhancementValue(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SkinToneEnhancementValuePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.SkinToneEnhancementValue).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = SkinToneEnhancementValueSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ZALSAREL.Settings.SkinToneEnhancementValue>(options, objectInfo);
                // Null means the options-wide number handling applies. Strings such as "1.5" are
                // only accepted for numbers if the options allow it.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marking this context as the originating resolver lets the serializer recognize this
            // type info as coming from this context when the same options are used.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] SkinToneEnhancementValuePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];

            var info0 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.SkinToneEnhancementValue),
                Converter = null,
                Getter = static (global::System.Object obj) => ((global::ZALSAREL.Settings.SkinToneEnhancementValue)obj).Enabled,
                Setter = static (global::System.Object obj, bool value) => ((global::ZALSAREL.Settings.SkinToneEnhancementValue)obj).Enabled = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Enabled",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.SkinToneEnhancementValue).GetProperty("Enabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<uint>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.SkinToneEnhancementValue),
                Converter = null,
                Getter = static (global::System.Object obj) => ((global::ZALSAREL.Settings.SkinToneEnhancementValue)obj).Value,
                Setter = static (global::System.Object obj, uint value) => ((global::ZALSAREL.Settings.SkinToneEnhancementValue)obj).Value = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Value",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.SkinToneEnhancementValue).GetProperty("Value", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(uint), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        /// <summary>
        /// This has the same layout as the sharpness handler: one boolean switch followed by one
        /// unsigned level.
        /// </summary>
        private void SkinToneEnhancementValueSerializeHandler(Utf8JsonWriter writer, global::ZALSAREL.Settings.SkinToneEnhancementValue? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteBoolean(PropName_enabled, value.Enabled);
            writer.WriteNumber(PropName_value, value.Value);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The type info is resolved once through Options and cached in the backing field, so later
        /// calls return the same instance.
        /// </summary>
        public JsonTypeInfo<global::ZALSAREL.Settings.StandardColorCorrectionValues> StandardColorCorrectionValues
        {
            get => _StandardColorCorrectionValues ??= (JsonTypeInfo<global::ZALSAREL.Settings.StandardColorCorrectionValues>)Options.GetTypeInfo(typeof(global::ZALSAREL.Settings.StandardColorCorrectionValues));
        }

        private JsonTypeInfo<global::ZALSAREL.Settings.StandardColorCorrectionValues> Create_StandardColorCorrectionValues(JsonSerializerOptions options)
        {
            // Same converter check as for the other settings types. A custom converter registered
            // for StandardColorCorrectionValues replaces all of the metadata below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Settings.StandardColorCorrectionValues>(options, out JsonTypeInfo<global::ZALSAREL.Settings.StandardColorCorrectionValues>? jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::ZALSAREL.Settings.StandardColorCorrectionValues>
                {
                    ObjectCreator = static () => new global::ZALSAREL.Settings.StandardColorCorrectionValues(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => StandardColorCorrectionValuesPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.StandardColorCorrectionValues).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = StandardColorCorrectionValuesSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ZALSAREL.Settings.StandardColorCorrectionValues>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] StandardColorCorrectionValuesPropInit(JsonSerializerOptions options)
        {
            // The array holds six entries while only five are serialized. The sixth describes the
            // ignored Value member.
            var properties = new JsonPropertyInfo[6];

            var info0 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.StandardColorCorrectionValues),
                Converter = null,
                Getter = static (global::System.Object obj) => ((global::ZALSAREL.Settings.StandardColorCorrectionValues)obj).Enabled,
                Setter = static (global::System.Object obj, bool value) => ((global::ZALSAREL.Settings.StandardColorCorrectionValues)obj).Enabled = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Enabled",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.StandardColorCorrectionValues).GetProperty("Enabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.StandardColorCorrectionValues),
                Converter = null,
                Getter = static (global::System.Object obj) => ((global::ZALSAREL.Settings.StandardColorCorrectionValues)obj).Brightness,
                Setter = static (global::System.Object obj, float value) => ((global::ZALSAREL.Settings.StandardColorCorrectionValues)obj).Brightness = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Brightness",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.StandardColorCorrectionValues).GetProperty("Brightness", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.StandardColorCorrectionValues),
                Converter = null,
                Getter = static (global::System.Object obj) => ((global::ZALSAREL.Settings.StandardColorCorrectionValues)obj).Contrast,
                Setter = static (global::System.Object obj, float value) => ((global::ZALSAREL.Settings.StandardColorCorrectionValues)obj).Contrast = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Contrast",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.StandardColorCorrectionValues).GetProperty("Contrast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.StandardColorCorrectionValues),
                Converter = null,
                Getter = static (global::System.Object obj) => ((global::ZALSAREL.Settings.StandardColorCorrectionValues)obj).Hue,
                Setter = static (global::System.Object obj, float value) => ((global::ZALSAREL.Settings.StandardColorCorrectionValues)obj).Hue = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Hue",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.StandardColorCorrectionValues).GetProperty("Hue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.StandardColorCorrectionValues),
                Converter = null,
                Getter = static (global::System.Object obj) => ((global::ZALSAREL.Settings.StandardColorCorrectionValues)obj).Saturation,
                Setter = static (global::System.Object obj, float value) => ((global::ZALSAREL.Settings.StandardColorCorrectionValues)obj).Saturation = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Saturation",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.StandardColorCorrectionValues).GetProperty("Saturation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.StandardColorCorrectionValues),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Value",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => null,
            };
            // Value is registered with JsonIgnoreCondition.Always and no getter or setter, so the
            // serializer never reads or writes it for this type. It stays listed so the metadata
            // knows the property exists and ignores it, instead of adding it back by convention.
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            return properties;
        }

        private void StandardColorCorrectionValuesSerializeHandler(Utf8JsonWriter writer, global::ZALSAREL.Settings.StandardColorCorrectionValues? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // This fast-path writer is used instead of the property metadata when the options
            // allow it. It writes Enabled, Brightness, Contrast, Hue and Saturation and never
            // Value, matching the ignored entry above. Any property added to the metadata must
            // also be added here, or the two serialization paths will produce different JSON.
            writer.WriteStartObject();
            writer.WriteBoolean(PropName_enabled, value.Enabled);
            // Brightness, Contrast, Hue and Saturation are floats written with WriteNumber. The
            // writer rejects NaN and infinities because JSON has no literal for them, so such a
            // value makes serialization throw.
            writer.WriteNumber(PropName_brightness, value.Brightness);
            writer.WriteNumber(PropName_contrast, value.Contrast);
            writer.WriteNumber(PropName_hue, value.Hue);
            writer.WriteNumber(PropName_saturation, value.Saturation);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The type info is resolved once through Options and cached in the backing field.
        /// </summary>
        public JsonTypeInfo<global::ZALSAREL.Settings.TestUserSettingsData> TestUserSettingsData
        {
            get => _TestUserSettingsData ??= (JsonTypeInfo<global::ZALSAREL.Settings.TestUserSettingsData>)Options.GetTypeInfo(typeof(global::ZALSAREL.Settings.TestUserSettingsData));
        }

        private JsonTypeInfo<global::ZALSAREL.Settings.TestUserSettingsData> Create_TestUserSettingsData(JsonSerializerOptions options)
        {
            // A runtime converter for TestUserSettingsData takes precedence over the generated
            // metadata, the same as for the value types.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Settings.TestUserSettingsData>(options, out JsonTypeInfo<global::ZALSAREL.Settings.TestUserSettingsData>? jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::ZALSAREL.Settings.TestUserSettingsData>
                {
                    ObjectCreator = static () => new global::ZALSAREL.Settings.TestUserSettingsData(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TestUserSettingsDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.TestUserSettingsData).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = TestUserSettingsDataSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ZALSAREL.Settings.TestUserSettingsData>(options, objectInfo);
                // Null means the options-wide number handling applies to this type as well.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS8765
