namespace ZALSAREL.Settings
{
    using ZALSAREL.App;
    using ZALSAREL.CCD.Models;
    using ZALSAREL.GFX;
    using ZALSAREL.GFX.DeviceProperties.MiscEnumFields;
    using ZALSAREL.GFX.DeviceProperties.SpectrumEnumFields;
    using ZALSAREL.Json;
    using ZALSAREL.Service.Display;
    using ZALSAREL.Service.Display.Models.Info;
    using ZALSAREL.Service.Display.Models.Settings;
    using ZALSAREL.Service.Display.Models.Settings.Profiles;
    using ZALSAREL.Service.Media;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Converters;
    using System.Text.Json.Serialization.Metadata;
    
    [JsonSourceGenerationOptions(UseStringEnumConverter = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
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
    [JsonSerializable(typeof(Type))]
    [JsonSerializable(typeof(AllDisplaysUserSettingsData))]
    [JsonSerializable(typeof(DisplayUserSettingsData))]
    [JsonSerializable(typeof(AllCombinedDisplaysUserSettingsData))]
    [JsonSerializable(typeof(AllProfilesMetadataUserSettingsData))]
    [JsonSerializable(typeof(ApplicationUserSettingsData))]
    [JsonSerializable(typeof(CustomizeMenuUserSettingsData))]
    [JsonSerializable(typeof(DriverUpdateUserSettingsData))]
    [JsonSerializable(typeof(GraphicsPageExpanderStateData))]
    [JsonSerializable(typeof(GraphicsUserSettingsData))]
    [JsonSerializable(typeof(ProfileExpanderStateData))]
    [JsonSerializable(typeof(NotificationUserSettingsData))]
    [JsonSerializable(typeof(PerformanceMetricsUserSettingsData))]
    [JsonSerializable(typeof(PerformanceTuningUserSettingsData))]
    [JsonSerializable(typeof(ProcessingPageExpanderStateData))]
    [JsonSerializable(typeof(ProfilesUserSettingsData))]
    [JsonSerializable(typeof(SettingsPageExpanderStateData))]
    [JsonSerializable(typeof(VideoPageUserSettingsData))]
    [JsonSerializable(typeof(TestUserSettingsData))]
    [JsonSerializable(typeof(PcieUserSettingsData))]
    [JsonSerializable(typeof(BugReportUserSettingsData))]
    [JsonSerializable(typeof(OverlayUserSettingsData))]
    [JsonSerializable(typeof(MainWindowUserSettingsData))]
    [JsonSerializable(typeof(ToastNotificationsUserSettingsData))]
    [GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.23019")]
    internal partial class UserSettingsJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] NotificationUserSettingItemPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[4];
            JsonPropertyInfoValues<DateTimeOffset> info0 = new JsonPropertyInfoValues<DateTimeOffset>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NotificationUserSettingItem),
                Converter = null,
                Getter = static obj => ((NotificationUserSettingItem)obj).Timestamp,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Timestamp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(NotificationUserSettingItem).GetProperty("Timestamp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(DateTimeOffset), Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            JsonPropertyInfoValues<NotificationCategory> info1 = new JsonPropertyInfoValues<NotificationCategory>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NotificationUserSettingItem),
                Converter = null,
                Getter = static obj => ((NotificationUserSettingItem)obj).Category,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Category",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(NotificationUserSettingItem).GetProperty("Category", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(NotificationCategory), Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            JsonPropertyInfoValues<string> info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NotificationUserSettingItem),
                Converter = null,
                Getter = static obj => ((NotificationUserSettingItem)obj).ExtraInformation,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExtraInformation",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(NotificationUserSettingItem).GetProperty("ExtraInformation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
            JsonPropertyInfoValues<ExtraInformationLocation> info3 = new JsonPropertyInfoValues<ExtraInformationLocation>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NotificationUserSettingItem),
                Converter = null,
                Getter = static obj => ((NotificationUserSettingItem)obj).ExtraInformationLocation,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExtraInformationLocation",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(NotificationUserSettingItem).GetProperty("ExtraInformationLocation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ExtraInformationLocation), Array.Empty<Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            return properties;
        }

        private void NotificationUserSettingItemSerializeHandler(Utf8JsonWriter writer, NotificationUserSettingItem? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_timestamp, value.Timestamp);
            writer.WritePropertyName(PropName_category);
            JsonSerializer.Serialize(writer, value.Category, NotificationCategory);
            string? __value_extraInformation = value.ExtraInformation;
            if (__value_extraInformation != null)
            {
                writer.WriteString(PropName_extraInformation, __value_extraInformation);
            }

            writer.WritePropertyName(PropName_extraInformationLocation);
            JsonSerializer.Serialize(writer, value.ExtraInformationLocation, ExtraInformationLocation);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] NotificationUserSettingItemCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "timestamp",
                ParameterType = typeof(DateTimeOffset),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new JsonParameterInfoValues
            {
                Name = "category",
                ParameterType = typeof(NotificationCategory),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new JsonParameterInfoValues
            {
                Name = "extraInformation",
                ParameterType = typeof(string),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new JsonParameterInfoValues
            {
                Name = "extraInformationLocation",
                ParameterType = typeof(ExtraInformationLocation),
                Position = 3,
                HasDefaultValue = true,
                DefaultValue = (ExtraInformationLocation)1,
                IsNullable = false,
            },
        };

        public JsonTypeInfo<NotificationUserSettingsData> NotificationUserSettingsData => _NotificationUserSettingsData ??= (JsonTypeInfo<NotificationUserSettingsData>)Options.GetTypeInfo(typeof(NotificationUserSettingsData));

        private JsonTypeInfo<NotificationUserSettingsData> Create_NotificationUserSettingsData(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<NotificationUserSettingsData>(options, out JsonTypeInfo<NotificationUserSettingsData> jsonTypeInfo))
            {
                JsonObjectInfoValues<NotificationUserSettingsData> objectInfo = new JsonObjectInfoValues<NotificationUserSettingsData>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new NotificationUserSettingsData(){Items = (List<NotificationUserSettingItem>)args[0],AutoRemoveItemsOlderThan = (TimeSpan)args[1],DisallowedCategories = (HashSet<NotificationCategory>)args[2]},
                    PropertyMetadataInitializer = _ => NotificationUserSettingsDataPropInit(options),
                    ConstructorParameterMetadataInitializer = NotificationUserSettingsDataCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(NotificationUserSettingsData).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                    SerializeHandler = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] NotificationUserSettingsDataPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[6];
            JsonPropertyInfoValues<List<NotificationUserSettingItem>> info0 = new JsonPropertyInfoValues<List<NotificationUserSettingItem>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NotificationUserSettingsData),
                Converter = null,
                Getter = static obj => ((NotificationUserSettingsData)obj).Items,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Items",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(NotificationUserSettingsData).GetProperty("Items", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(List<NotificationUserSettingItem>), Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            JsonPropertyInfoValues<NotificationSortOption> info1 = new JsonPropertyInfoValues<NotificationSortOption>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NotificationUserSettingsData),
                Converter = null,
                Getter = static obj => ((NotificationUserSettingsData)obj).SortOption,
                Setter = static (obj, value) => ((NotificationUserSettingsData)obj).SortOption = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SortOption",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(NotificationUserSettingsData).GetProperty("SortOption", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(NotificationSortOption), Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            JsonPropertyInfoValues<System.TimeSpan> info2 = new JsonPropertyInfoValues<System.TimeSpan>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NotificationUserSettingsData),
                Converter = null,
                Getter = static obj => ((NotificationUserSettingsData)obj).AutoRemoveItemsOlderThan,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AutoRemoveItemsOlderThan",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(NotificationUserSettingsData).GetProperty("AutoRemoveItemsOlderThan", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(System.TimeSpan), Array.Empty<Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            JsonPropertyInfoValues<DateTimeOffset> info3 = new JsonPropertyInfoValues<DateTimeOffset>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NotificationUserSettingsData),
                Converter = null,
                Getter = static obj => ((NotificationUserSettingsData)obj).LastViewed,
                Setter = static (obj, value) => ((NotificationUserSettingsData)obj).LastViewed = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LastViewed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(NotificationUserSettingsData).GetProperty("LastViewed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(DateTimeOffset), Array.Empty<Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            JsonPropertyInfoValues<HashSet<NotificationCategory>> info4 = new JsonPropertyInfoValues<HashSet<NotificationCategory>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(NotificationUserSettingsData),
                Converter = (JsonConverter<HashSet<NotificationCategory>>)ExpandConverter(typeof(HashSet<NotificationCategory>), new JsonHashSetConverter<NotificationCategory>(), options, true),
                Getter = static obj => ((NotificationUserSettingsData)obj).DisallowedCategories,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DisallowedCategories",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(NotificationUserSettingsData).GetProperty("DisallowedCategories", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(HashSet<NotificationCategory>), Array.Empty<Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;
            JsonPropertyInfoValues<Feature?> info5 = new JsonPropertyInfoValues<Feature?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseUserSettingsData),
                Converter = null,
                Getter = static obj => ((BaseUserSettingsData)obj).RelatedFeature,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RelatedFeature",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseUserSettingsData).GetProperty("RelatedFeature", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Feature?), Array.Empty<Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            return properties;
        }

        private static JsonParameterInfoValues[] NotificationUserSettingsDataCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Items",
                ParameterType = typeof(List<NotificationUserSettingItem>),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "AutoRemoveItemsOlderThan",
                ParameterType = typeof(System.TimeSpan),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "DisallowedCategories",
                ParameterType = typeof(HashSet<NotificationCategory>),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        public JsonTypeInfo<OverlayUserSettingsData> OverlayUserSettingsData => _OverlayUserSettingsData ??= (JsonTypeInfo<OverlayUserSettingsData>)Options.GetTypeInfo(typeof(OverlayUserSettingsData));

        private JsonTypeInfo<OverlayUserSettingsData> Create_OverlayUserSettingsData(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<OverlayUserSettingsData>(options, out JsonTypeInfo<OverlayUserSettingsData> jsonTypeInfo))
            {
                JsonObjectInfoValues<OverlayUserSettingsData> objectInfo = new JsonObjectInfoValues<OverlayUserSettingsData>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new OverlayUserSettingsData(){StyleOptions = (OverlayUserSettingsData.CustomOverlayStyleOptions)args[0],ToggleKey = (KeypressInfo)args[1]},
                    PropertyMetadataInitializer = _ => OverlayUserSettingsDataPropInit(options),
                    ConstructorParameterMetadataInitializer = OverlayUserSettingsDataCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(OverlayUserSettingsData).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                    SerializeHandler = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
