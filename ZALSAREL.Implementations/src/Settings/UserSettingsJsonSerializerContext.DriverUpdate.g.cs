using System;
using System.Collections.Generic;
using System.Text.Json.Serialization.Metadata;

namespace ZALSAREL.Settings
{
    internal partial class UserSettingsJsonSerializerContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.DriverReleaseNotesCollection> DriverReleaseNotesCollection
        {
            // The metadata is built once and cached in the field; later reads return the same
            // instance. Going through Options.GetTypeInfo rather than calling the Create method
            // directly lets the options resolve the type first, so a converter registered on the
            // options applies. The cast holds because the type passed in is the one requested.
            get => _DriverReleaseNotesCollection ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.DriverReleaseNotesCollection>)Options.GetTypeInfo(typeof(global::ZALSAREL.Settings.DriverReleaseNotesCollection));
        }

        /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.DriverUpdateState> DriverUpdateState
        {
            // Cached the same way as DriverReleaseNotesCollection, so the enum's converter is
            // built only on first use.
            get => _DriverUpdateState ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.DriverUpdateState>)Options.GetTypeInfo(typeof(global::ZALSAREL.Settings.DriverUpdateState));
        }

        /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.DriverUpdateUserSettingsData> DriverUpdateUserSettingsData
        {
            // Cached lazily through Options, like the other type-info properties.
            get => _DriverUpdateUserSettingsData ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.DriverUpdateUserSettingsData>)Options.GetTypeInfo(typeof(global::ZALSAREL.Settings.DriverUpdateUserSettingsData));
        }

        /// <summary>
        /// Builds the property list for DisplayScaling. Array order is the order properties are
        /// written in JSON: IdentityScaling, then ScalingType, then RetroScaling, with the two
        /// ignored entries in between.
        /// </summary>
        private static JsonPropertyInfo[] DisplayScalingPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // The size must equal the number of entries filled below. Adding a property without
            // growing the array throws IndexOutOfRangeException at first use.
            var properties = new JsonPropertyInfo[5];

            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling)obj).IdentityScaling,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling)obj).IdentityScaling = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IdentityScaling",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling).GetProperty("IdentityScaling", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(int), System.Array.Empty<System.Type>(), null),
            };
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);
            // CustomScalingX is marked Always-ignored and has no getter or setter. It is never
            // written, and a "CustomScalingX" value in input JSON is skipped. It stays in the list
            // so the serializer knows the name belongs to an ignored member.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CustomScalingX",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling).GetProperty("CustomScalingX", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(double), System.Array.Empty<System.Type>(), null),
            };
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double>(options, info1);
            // CustomScalingY is handled like CustomScalingX: never read or written, so saved
            // settings do not keep it.
            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CustomScalingY",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling).GetProperty("CustomScalingY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(double), System.Array.Empty<System.Type>(), null),
            };
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double>(options, info2);
            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ZALSAREL.DisplayConstants.UIScalingType>
            {
                // ScalingType goes through JsonIntStringEnumConverter rather than the default enum
                // handling. ExpandConverter lets a factory converter resolve to the concrete
                // JsonConverter<UIScalingType> the cast needs.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling),
                Converter = (global::System.Text.Json.Serialization.JsonConverter<global::ZALSAREL.DisplayConstants.UIScalingType>)ExpandConverter(typeof(global::ZALSAREL.DisplayConstants.UIScalingType), new global::ZALSAREL.Json.JsonIntStringEnumConverter<global::ZALSAREL.DisplayConstants.UIScalingType>(), options, true),
                Getter = static obj => ((global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling)obj).ScalingType,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling)obj).ScalingType = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ScalingType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling).GetProperty("ScalingType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::ZALSAREL.DisplayConstants.UIScalingType), System.Array.Empty<System.Type>(), null),
            };
            properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ZALSAREL.DisplayConstants.UIScalingType>(options, info3);
            var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling)obj).RetroScaling,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling)obj).RetroScaling = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RetroScaling",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayScaling).GetProperty("RetroScaling", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(bool), System.Array.Empty<System.Type>(), null),
            };
            properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info4);
            return properties;
        }

        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.DriverReleaseNotesCollection> Create_DriverReleaseNotesCollection(System.Text.Json.JsonSerializerOptions options)
        {
            // If the options carry a custom converter for this type, the generated object metadata
            // below is skipped, and only OriginatingResolver is set on the returned info.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Settings.DriverReleaseNotesCollection>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.DriverReleaseNotesCollection> jsonTypeInfo))
            {
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZALSAREL.Settings.DriverReleaseNotesCollection>
                {
                    ObjectCreator = static () => new global::ZALSAREL.Settings.DriverReleaseNotesCollection(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DriverReleaseNotesCollectionPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.DriverReleaseNotesCollection).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Array.Empty<System.Type>(), null),
                    SerializeHandler = DriverReleaseNotesCollectionSerializeHandler
                };
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ZALSAREL.Settings.DriverReleaseNotesCollection>(options, objectInfo);
                // Null means the number handling from the options applies; this type sets none of
                // its own.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set in both branches so the returned info is tied to this context, including when
            // the runtime converter path produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// DriverReleaseNotesCollection has a single JSON property, Entries, a string-to-string
        /// dictionary.
        /// </summary>
        private static JsonPropertyInfo[] DriverReleaseNotesCollectionPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1];

            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.DriverReleaseNotesCollection),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.DriverReleaseNotesCollection)obj).Entries,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.DriverReleaseNotesCollection)obj).Entries = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Entries",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.DriverReleaseNotesCollection).GetProperty("Entries", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.Dictionary<string, string>), System.Array.Empty<System.Type>(), null),
            };
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<string, string>>(options, info0);
            // Marks Entries as non-nullable. When the options enable RespectNullableAnnotations,
            // writing a null Entries throws. Without that option, this flag has no effect.
            properties[0].IsGetNullable = false;
            // When RespectNullableAnnotations is on, reading "Entries": null throws instead of
            // storing null.
            properties[0].IsSetNullable = false;
            return properties;
        }

        private void DriverReleaseNotesCollectionSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::ZALSAREL.Settings.DriverReleaseNotesCollection value)
        {
            // A null collection is written as the JSON literal null, not as an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __value_Entries = value.Entries;
            // A null Entries is left out entirely, so an instance with no entries is written as
            // {}. On read, Entries then keeps whatever the constructor assigns.
            if (__value_Entries != null)
            {
                // The property name comes from the PropName_entries field, not from the "Entries"
                // string above. The written key follows that field.
                writer.WritePropertyName(PropName_entries);
                // Each pair is written as a string key and a string value under the Entries
                // object.
                DictionaryStringStringSerializeHandler(writer, __value_Entries);
            }

            writer.WriteEndObject();
        }
        /// <summary>
        /// DriverUpdateState is an enum, so it gets value metadata with a converter rather than
        /// object metadata.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.DriverUpdateState> Create_DriverUpdateState(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Settings.DriverUpdateState>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.DriverUpdateState> jsonTypeInfo))
            {
                // JsonStringEnumConverter writes member names, so renaming an enum member changes
                // the saved text and stops older files with the old name from loading. By default
                // it also reads integer values.
                System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::ZALSAREL.Settings.DriverUpdateState), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::ZALSAREL.Settings.DriverUpdateState>(), options, true);
                // CreateValueInfo hands all reading and writing to the converter; there are no
                // per-property entries.
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ZALSAREL.Settings.DriverUpdateState>(options, converter);
            }
            // Ties the info to this context in both branches, as for the other types.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.DriverUpdateUserSettingsData> Create_DriverUpdateUserSettingsData(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Settings.DriverUpdateUserSettingsData>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.DriverUpdateUserSettingsData> jsonTypeInfo))
            {
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZALSAREL.Settings.DriverUpdateUserSettingsData>
                {
                    // Deserialization uses the parameterless constructor and then sets properties,
                    // so defaults from that constructor remain for any key missing from the JSON.
                    ObjectCreator = static () => new global::ZALSAREL.Settings.DriverUpdateUserSettingsData(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DriverUpdateUserSettingsDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.DriverUpdateUserSettingsData).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Array.Empty<System.Type>(), null),
                    SerializeHandler = null
                };
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ZALSAREL.Settings.DriverUpdateUserSettingsData>(options, objectInfo);
                // Leaves number handling to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
