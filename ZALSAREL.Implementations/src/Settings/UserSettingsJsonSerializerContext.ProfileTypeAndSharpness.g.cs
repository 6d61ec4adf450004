#pragma warning disable
namespace ZALSAREL.Settings
{
    using System;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using ZALSAREL.GameScan;
    /// <summary>
    /// Source-generated <see cref="System.Text.Json"/> (reflection-free) implementation of the
    /// <see cref="ZALSAREL.Settings.UserSettingsJsonSerializerContext"/>.
    /// </summary>
    internal partial class UserSettingsJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] ProfilesUserSettingsDataPropInit(JsonSerializerOptions options)
        {
            // The array length must equal the number of entries filled below (seven). Entries are
            // written in index order, so that order is the order the properties appear in the
            // JSON.
            JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];
            JsonPropertyInfoValues<global::ZALSAREL.GameScan.SortMode> info0 = new JsonPropertyInfoValues<global::ZALSAREL.GameScan.SortMode>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.ProfilesUserSettingsData),
                Converter = (JsonConverter<global::ZALSAREL.GameScan.SortMode>)ExpandConverter(typeof(global::ZALSAREL.GameScan.SortMode), new global::ZALSAREL.Json.JsonIntStringEnumConverter<global::ZALSAREL.GameScan.SortMode>(), options, true),
                Getter = static obj => ((global::ZALSAREL.Settings.ProfilesUserSettingsData)obj).SortBy,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.ProfilesUserSettingsData)obj).SortBy = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SortBy",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.ProfilesUserSettingsData).GetProperty("SortBy", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::ZALSAREL.GameScan.SortMode), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::ZALSAREL.GameScan.SortMode>(options, info0);
            JsonPropertyInfoValues<global::ZALSAREL.GameScan.AppTags> info1 = new JsonPropertyInfoValues<global::ZALSAREL.GameScan.AppTags>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.ProfilesUserSettingsData),
                Converter = (JsonConverter<global::ZALSAREL.GameScan.AppTags>)ExpandConverter(typeof(global::ZALSAREL.GameScan.AppTags), new global::ZALSAREL.Json.JsonIntStringEnumConverter<global::ZALSAREL.GameScan.AppTags>(), options, true),
                Getter = static obj => ((global::ZALSAREL.Settings.ProfilesUserSettingsData)obj).FilterBy,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.ProfilesUserSettingsData)obj).FilterBy = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FilterBy",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.ProfilesUserSettingsData).GetProperty("FilterBy", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::ZALSAREL.GameScan.AppTags), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::ZALSAREL.GameScan.AppTags>(options, info1);
            JsonPropertyInfoValues<string> info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.ProfilesUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.ProfilesUserSettingsData)obj).SearchString,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.ProfilesUserSettingsData)obj).SearchString = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SearchString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.ProfilesUserSettingsData).GetProperty("SearchString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            // Marks SearchString as non-nullable. When the options respect nullable annotations,
            // writing or reading a null here throws instead of passing the null through.
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
            JsonPropertyInfoValues<bool> info3 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.ProfilesUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.ProfilesUserSettingsData)obj).ShowHidden,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.ProfilesUserSettingsData)obj).ShowHidden = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShowHidden",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.ProfilesUserSettingsData).GetProperty("ShowHidden", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info3);
            JsonPropertyInfoValues<global::ZALSAREL.GameScan.ViewMode> info4 = new JsonPropertyInfoValues<global::ZALSAREL.GameScan.ViewMode>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.ProfilesUserSettingsData),
                Converter = (JsonConverter<global::ZALSAREL.GameScan.ViewMode>)ExpandConverter(typeof(global::ZALSAREL.GameScan.ViewMode), new global::ZALSAREL.Json.JsonIntStringEnumConverter<global::ZALSAREL.GameScan.ViewMode>(), options, true),
                Getter = static obj => ((global::ZALSAREL.Settings.ProfilesUserSettingsData)obj).ViewMode,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.ProfilesUserSettingsData)obj).ViewMode = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ViewMode",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.ProfilesUserSettingsData).GetProperty("ViewMode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::ZALSAREL.GameScan.ViewMode), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<global::ZALSAREL.GameScan.ViewMode>(options, info4);
            JsonPropertyInfoValues<string> info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.ProfilesUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.ProfilesUserSettingsData)obj).LastAddedCustomProfileFolder,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.ProfilesUserSettingsData)obj).LastAddedCustomProfileFolder = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LastAddedCustomProfileFolder",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.ProfilesUserSettingsData).GetProperty("LastAddedCustomProfileFolder", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            // Same non-nullable rule as SearchString: with nullable annotations respected, a null
            // folder path fails on write and on read.
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;
            JsonPropertyInfoValues<Feature?> info6 = new JsonPropertyInfoValues<Feature?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.BaseUserSettingsData)obj).RelatedFeature,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RelatedFeature",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.BaseUserSettingsData).GetProperty("RelatedFeature", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(Feature?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<global::ZALSAREL.Settings.Feature?>(options, info6);
            return properties;
        }
        /// <summary>
        /// Defines the JSON serialization contract and configuration for type <see cref="ProfileType"/>.
        /// </summary>
        public JsonTypeInfo<ProfileType> ProfileType
        {
            // The contract is looked up once through the options and kept in the field. Later
            // calls return the stored instance.
            get => _ProfileType ?? (_ProfileType = (JsonTypeInfo<ProfileType>)Options.GetTypeInfo(typeof(ProfileType)));
        }

        private JsonTypeInfo<ProfileType> Create_ProfileType(JsonSerializerOptions options)
        {
            // A converter registered for ProfileType in the options at runtime takes precedence;
            // only without one is the string enum converter below used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ProfileType>(options, out JsonTypeInfo<ProfileType> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(ProfileType), new global::System.Text.Json.Serialization.JsonStringEnumConverter<ProfileType>(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<ProfileType>(options, converter);
            }
            // Set on both paths so the returned contract is tied to this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Defines the JSON serialization contract and configuration for type <see cref="global::ZALSAREL.Settings.SettingsPageExpanderStateData"/>.
        /// </summary>
        public JsonTypeInfo<global::ZALSAREL.Settings.SettingsPageExpanderStateData> SettingsPageExpanderStateData
        {
            get => _SettingsPageExpanderStateData ?? (_SettingsPageExpanderStateData = (JsonTypeInfo<global::ZALSAREL.Settings.SettingsPageExpanderStateData>)Options.GetTypeInfo(typeof(global::ZALSAREL.Settings.SettingsPageExpanderStateData)));
        }

        private JsonTypeInfo<SettingsPageExpanderStateData> Create_SettingsPageExpanderStateData(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SettingsPageExpanderStateData>(options, out JsonTypeInfo<SettingsPageExpanderStateData> jsonTypeInfo))
            {
                JsonObjectInfoValues<SettingsPageExpanderStateData> objectInfo = new JsonObjectInfoValues<SettingsPageExpanderStateData>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::ZALSAREL.Settings.SettingsPageExpanderStateData(){ GpuInfoExpanderState = (global::System.Collections.Generic.Dictionary<long, GPUInfoExpanders>)args[0] },
                    PropertyMetadataInitializer = _ => SettingsPageExpanderStateDataPropInit(options),
                    ConstructorParameterMetadataInitializer = SettingsPageExpanderStateDataCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::ZALSAREL.Settings.SettingsPageExpanderStateData).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SettingsPageExpanderStateDataSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SettingsPageExpanderStateData>(options, objectInfo);
                // Null leaves number handling to the options.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] SettingsPageExpanderStateDataPropInit(JsonSerializerOptions options)
        {
            // The length must equal the three entries filled below.
            JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
            JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<long, GPUInfoExpanders>> info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<long, GPUInfoExpanders>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.SettingsPageExpanderStateData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.SettingsPageExpanderStateData)obj).GpuInfoExpanderState,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GpuInfoExpanderState",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.SettingsPageExpanderStateData).GetProperty("GpuInfoExpanderState", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.Dictionary<long, GPUInfoExpanders>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<long, GPUInfoExpanders>>(options, info0);
            // The dictionary is non-nullable. With nullable annotations respected, a null value
            // fails on write and on read.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            JsonPropertyInfoValues<bool> info1 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.SettingsPageExpanderStateData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.SettingsPageExpanderStateData)obj).CpuInformationExpanderState,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.SettingsPageExpanderStateData)obj).CpuInformationExpanderState = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CpuInformationExpanderState",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.SettingsPageExpanderStateData).GetProperty("CpuInformationExpanderState", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);
            JsonPropertyInfoValues<Feature?> info2 = new JsonPropertyInfoValues<Feature?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.BaseUserSettingsData)obj).RelatedFeature,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RelatedFeature",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.BaseUserSettingsData).GetProperty("RelatedFeature", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(Feature?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::ZALSAREL.Settings.Feature?>(options, info2);
            return properties;
        }

        private void SettingsPageExpanderStateDataSerializeHandler(Utf8JsonWriter writer, SettingsPageExpanderStateData value)
        {
            // A null root object is written as JSON null rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            global::System.Collections.Generic.Dictionary<long, GPUInfoExpanders> propVal0 = value.GpuInfoExpanderState;
            // A null dictionary is left out of the output entirely, so the property is absent
            // rather than null. Its long keys are written as JSON property name strings, for
            // example key 5 becomes "5".
            if (propVal0 != null)
            {
                writer.WritePropertyName(PropName_gpuInfoExpanderState);
                global::System.Text.Json.JsonSerializer.Serialize(writer, propVal0, DictionaryInt64GPUInfoExpanders);
            }
            bool propVal1 = value.CpuInformationExpanderState;
            // The bool is always written, including false, so a collapsed section is recorded
            // explicitly.
            writer.WriteBoolean(PropName_cpuInformationExpanderState, propVal1);
            // RelatedFeature is only written when it has a value. A null feature produces no
            // property at all.
            if (value.RelatedFeature is { } propVal2)
            {
                writer.WritePropertyName(PropName_relatedFeature);
                global::System.Text.Json.JsonSerializer.Serialize(writer, propVal2, NullableFeature);
            }
            writer.WriteEndObject();
        }
        /// <summary>
        /// This array is what lets the creator at the top of Create_SettingsPageExpanderStateData
        /// receive the dictionary. Name has to match the property name, and Position 0 matches
        /// args[0] there. IsMemberInitializer marks the value as an object initializer assignment,
        /// not a real constructor argument.
        /// </summary>
        private static JsonParameterInfoValues[] SettingsPageExpanderStateDataCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "GpuInfoExpanderState",
                ParameterType = typeof(global::System.Collections.Generic.Dictionary<long, GPUInfoExpanders>),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };
        /// <summary>
        /// Defines the JSON serialization contract and configuration for type <see cref="global::ZALSAREL.Settings.SharpnessValue"/>.
        /// </summary>
        public JsonTypeInfo<global::ZALSAREL.Settings.SharpnessValue> SharpnessValue
        {
            get => _SharpnessValue ?? (_SharpnessValue = (JsonTypeInfo<global::ZALSAREL.Settings.SharpnessValue>)Options.GetTypeInfo(typeof(global::ZALSAREL.Settings.SharpnessValue)));
        }

        /// <summary>
        /// Unlike SettingsPageExpanderStateData, SharpnessValue is created with its parameterless
        /// constructor and then has its properties set one by one.
        /// </summary>
        private JsonTypeInfo<SharpnessValue> Create_SharpnessValue(JsonSerializerOptions options)
        {
            // As with ProfileType, a runtime converter in the options for SharpnessValue replaces
            // the object contract built here.
            if (!TryGetTypeInfoForRuntimeCustomConverter<SharpnessValue>(options, out JsonTypeInfo<SharpnessValue> jsonTypeInfo))
            {
                JsonObjectInfoValues<SharpnessValue> objectInfo = new JsonObjectInfoValues<SharpnessValue>
                {
                    ObjectCreator = static () => new global::ZALSAREL.Settings.SharpnessValue(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SharpnessValuePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::ZALSAREL.Settings.SharpnessValue).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SharpnessValueSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SharpnessValue>(options, objectInfo);
                // Null leaves number handling for SharpnessValue to the options.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore
