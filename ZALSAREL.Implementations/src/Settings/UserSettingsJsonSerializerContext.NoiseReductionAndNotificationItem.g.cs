#pragma warning disable CS0618

using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using ZALSAREL.Json;

namespace ZALSAREL.Settings
{
    internal partial class UserSettingsJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the seven JSON property descriptors for MainWindowUserSettingsData; the array
        /// order is the order the properties are registered, so a new property needs a new slot and
        /// a larger array size.
        /// </summary>
        private static JsonPropertyInfo[] MainWindowUserSettingsDataPropInit(JsonSerializerOptions options)
        {
            // The size must match the number of infoN blocks below; a smaller array throws
            // IndexOutOfRangeException, and a larger one leaves null slots.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[7];

            JsonPropertyInfoValues<int> info0 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(MainWindowUserSettingsData),
                Converter = null,
                Getter = static (object obj) => ((MainWindowUserSettingsData)obj).Left,
                Setter = static (object obj, int value) => ((MainWindowUserSettingsData)obj).Left = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Left",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(MainWindowUserSettingsData).GetProperty("Left", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

            JsonPropertyInfoValues<int> info1 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(MainWindowUserSettingsData),
                Converter = null,
                Getter = static (object obj) => ((MainWindowUserSettingsData)obj).Top,
                Setter = static (object obj, int value) => ((MainWindowUserSettingsData)obj).Top = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Top",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(MainWindowUserSettingsData).GetProperty("Top", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

            JsonPropertyInfoValues<int> info2 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(MainWindowUserSettingsData),
                Converter = null,
                Getter = static (object obj) => ((MainWindowUserSettingsData)obj).Width,
                Setter = static (object obj, int value) => ((MainWindowUserSettingsData)obj).Width = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Width",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(MainWindowUserSettingsData).GetProperty("Width", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<int>(options, info2);

            JsonPropertyInfoValues<int> info3 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(MainWindowUserSettingsData),
                Converter = null,
                Getter = static (object obj) => ((MainWindowUserSettingsData)obj).Height,
                Setter = static (object obj, int value) => ((MainWindowUserSettingsData)obj).Height = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Height",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(MainWindowUserSettingsData).GetProperty("Height", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<int>(options, info3);

            // DisplayHandle is a long rather than an int, so a value above int.MaxValue still
            // survives a round trip through the settings file.
            JsonPropertyInfoValues<long> info4 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(MainWindowUserSettingsData),
                Converter = null,
                Getter = static (object obj) => ((MainWindowUserSettingsData)obj).DisplayHandle,
                Setter = static (object obj, long value) => ((MainWindowUserSettingsData)obj).DisplayHandle = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DisplayHandle",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(MainWindowUserSettingsData).GetProperty("DisplayHandle", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<long>(options, info4);

            // WindowState goes through JsonIntStringEnumConverter rather than the default enum
            // handling, so changing this converter changes the stored form of the window state and
            // may stop older settings files from loading.
            JsonPropertyInfoValues<WindowState> info5 = new JsonPropertyInfoValues<WindowState>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(MainWindowUserSettingsData),
                Converter = (JsonConverter<WindowState>)ExpandConverter(typeof(WindowState), new JsonIntStringEnumConverter<WindowState>(), options, isInternalConverter: true),
                Getter = static (object obj) => ((MainWindowUserSettingsData)obj).WindowState,
                Setter = static (object obj, WindowState value) => ((MainWindowUserSettingsData)obj).WindowState = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WindowState",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(MainWindowUserSettingsData).GetProperty("WindowState", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<WindowState>(options, info5);

            // RelatedFeature is declared virtual on BaseUserSettingsData and has no setter here,
            // so it is written on save but a value in the JSON is not applied on load.
            JsonPropertyInfoValues<Feature?> info6 = new JsonPropertyInfoValues<Feature?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseUserSettingsData),
                Converter = null,
                Getter = static (object obj) => ((BaseUserSettingsData)obj).RelatedFeature,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(BaseUserSettingsData.RelatedFeature),
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseUserSettingsData).GetProperty(nameof(BaseUserSettingsData.RelatedFeature), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<Feature?>(options, info6);

            return properties;
        }

        /// <summary>
        /// Lazily resolves the NoiseReductionValue metadata through Options, so the first caller
        /// creates it and later callers get the cached instance.
        /// </summary>
        public JsonTypeInfo<NoiseReductionValue> NoiseReductionValue
        {
            get => _NoiseReductionValue ??= (JsonTypeInfo<NoiseReductionValue>)Options.GetTypeInfo(typeof(NoiseReductionValue));
        }

        /// <summary>
        /// Creates metadata for NoiseReductionValue unless a runtime custom converter is registered
        /// for the type, in which case that converter's type info is used as it is.
        /// </summary>
        private JsonTypeInfo<NoiseReductionValue> Create_NoiseReductionValue(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<NoiseReductionValue>(options, out JsonTypeInfo<NoiseReductionValue> jsonTypeInfo))
            {
                JsonObjectInfoValues<NoiseReductionValue> objectInfo = new JsonObjectInfoValues<NoiseReductionValue>
                {
                    ObjectCreator = static () => new NoiseReductionValue(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => NoiseReductionValuePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(NoiseReductionValue).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, Array.Empty<Type>()),
                    SerializeHandler = NoiseReductionValueSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<NoiseReductionValue>(options, objectInfo);
                // Clearing NumberHandling means Value is only read from a JSON number, never from
                // a quoted string.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths so the type info is always tied to this context, including when a
            // custom converter supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] NoiseReductionValuePropInit(JsonSerializerOptions options)
        {
            // Enabled, AutoDetect and Value fill three slots; any added property must grow this
            // size and get a matching write in NoiseReductionValueSerializeHandler.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            JsonPropertyInfoValues<bool> info0 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NoiseReductionValue),
                Converter = null,
                Getter = static (object obj) => ((NoiseReductionValue)obj).Enabled,
                Setter = static (object obj, bool value) => ((NoiseReductionValue)obj).Enabled = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Enabled",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(NoiseReductionValue).GetProperty("Enabled", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

            JsonPropertyInfoValues<bool> info1 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NoiseReductionValue),
                Converter = null,
                Getter = static (object obj) => ((NoiseReductionValue)obj).AutoDetect,
                Setter = static (object obj, bool value) => ((NoiseReductionValue)obj).AutoDetect = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AutoDetect",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(NoiseReductionValue).GetProperty("AutoDetect", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            // Value is a uint, so a negative number or one above uint.MaxValue in the JSON fails
            // to load instead of wrapping around.
            JsonPropertyInfoValues<uint> info2 = new JsonPropertyInfoValues<uint>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NoiseReductionValue),
                Converter = null,
                Getter = static (object obj) => ((NoiseReductionValue)obj).Value,
                Setter = static (object obj, uint value) => ((NoiseReductionValue)obj).Value = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Value",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(NoiseReductionValue).GetProperty("Value", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<uint>(options, info2);

            return properties;
        }

        /// <summary>
        /// Fast-path writer used in place of the property metadata when saving; it must list the
        /// same properties as NoiseReductionValuePropInit, or saved and loaded shapes will differ.
        /// </summary>
        private void NoiseReductionValueSerializeHandler(Utf8JsonWriter writer, NoiseReductionValue value)
        {
            // A null value is written as JSON null rather than skipped, so the enclosing property
            // stays present in the output.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The PropName_ fields hold the property names as they are written out, keeping saved
            // files in step with the camel-case naming used for reading.
            writer.WriteBoolean(PropName_enabled, value.Enabled);
            writer.WriteBoolean(PropName_autoDetect, value.AutoDetect);
            writer.WriteNumber(PropName_value, value.Value);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily resolves the NotificationUserSettingItem metadata through Options and caches it
        /// on first use.
        /// </summary>
        public JsonTypeInfo<NotificationUserSettingItem> NotificationUserSettingItem
        {
            get => _NotificationUserSettingItem ??= (JsonTypeInfo<NotificationUserSettingItem>)Options.GetTypeInfo(typeof(NotificationUserSettingItem));
        }

        /// <summary>
        /// NotificationUserSettingItem has no parameterless creator, so loading goes through its
        /// four-argument constructor.
        /// </summary>
        private JsonTypeInfo<NotificationUserSettingItem> Create_NotificationUserSettingItem(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<NotificationUserSettingItem>(options, out JsonTypeInfo<NotificationUserSettingItem> jsonTypeInfo))
            {
                JsonObjectInfoValues<NotificationUserSettingItem> objectInfo = new JsonObjectInfoValues<NotificationUserSettingItem>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new NotificationUserSettingItem((global::System.DateTimeOffset)args[0], (global::ZALSAREL.App.NotificationCategory)args[1], (string)args[2], (global::ZALSAREL.App.ExtraInformationLocation)args[3]),
                    PropertyMetadataInitializer = _ => NotificationUserSettingItemPropInit(options),
                    ConstructorParameterMetadataInitializer = NotificationUserSettingItemCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(NotificationUserSettingItem).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, new Type[]{typeof(DateTimeOffset), typeof(ZALSAREL.App.NotificationCategory), typeof(string), typeof(ZALSAREL.App.ExtraInformationLocation)}),
                    SerializeHandler = NotificationUserSettingItemSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<NotificationUserSettingItem>(options, objectInfo);
                // As with NoiseReductionValue, numeric members of a notification item are read
                // only from JSON numbers.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
