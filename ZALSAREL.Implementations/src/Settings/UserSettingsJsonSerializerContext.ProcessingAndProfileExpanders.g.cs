#pragma warning disable CS8765

namespace ZALSAREL.Settings
{
    partial class UserSettingsJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.ProcessingPageExpanderStateData> ProcessingPageExpanderStateData
        {
            // Lazily caches the type info on first access. Resolving through Options lets
            // converters registered there take precedence. A race between threads only repeats the
            // lookup before one reference wins.
            get => _ProcessingPageExpanderStateData ?? (_ProcessingPageExpanderStateData = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.ProcessingPageExpanderStateData>)Options.GetTypeInfo(typeof(global::ZALSAREL.Settings.ProcessingPageExpanderStateData)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.ProcessingPageExpanderStateData> Create_ProcessingPageExpanderStateData(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a runtime converter for this type, its type info is used as
            // is and the generated metadata below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Settings.ProcessingPageExpanderStateData>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.ProcessingPageExpanderStateData> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZALSAREL.Settings.ProcessingPageExpanderStateData>
                {
                    // Deserialization builds the object with the parameterless constructor and
                    // then assigns each property through its setter.
                    ObjectCreator = static () => new global::ZALSAREL.Settings.ProcessingPageExpanderStateData(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ProcessingPageExpanderStateDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.ProcessingPageExpanderStateData).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ProcessingPageExpanderStateDataSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ZALSAREL.Settings.ProcessingPageExpanderStateData>(options, objectInfo);
                // Null means the type inherits number handling from the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set in both branches, so the type info always reports this context as its resolver,
            // including when it came from a runtime converter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProcessingPageExpanderStateDataPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must equal the number of entries filled below. Their order is the
            // metadata order of the properties.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.ProcessingPageExpanderStateData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.ProcessingPageExpanderStateData)obj).OptimizationExpandedState,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.ProcessingPageExpanderStateData)obj).OptimizationExpandedState = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OptimizationExpandedState",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.ProcessingPageExpanderStateData).GetProperty("OptimizationExpandedState", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::ZALSAREL.Settings.Feature>>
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
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.BaseUserSettingsData).GetProperty("RelatedFeature", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<global::ZALSAREL.Settings.Feature>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::ZALSAREL.Settings.Feature>>(options, info1);

            return properties;
        }

        /// <summary>
        /// Used for serialization when the options allow the fast path. It writes the properties in
        /// a fixed order and turns a null object into JSON null.
        /// </summary>
        private void ProcessingPageExpanderStateDataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ZALSAREL.Settings.ProcessingPageExpanderStateData value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The boolean is always written, even when false. The property name comes from a
            // precomputed field rather than the naming policy at run time.
            writer.WriteBoolean(PropName_optimizationExpandedState, value.OptimizationExpandedState);

            global::System.Nullable<global::ZALSAREL.Settings.Feature> value_relatedFeature = value.RelatedFeature;
            // A null feature omits the property entirely, so a round trip cannot tell "absent"
            // from "null".
            if (value_relatedFeature != null)
            {
                writer.WritePropertyName(PropName_relatedFeature);
                // Goes through the NullableFeature type info so the enum is written with the same
                // converter and options as on the metadata path.
                global::System.Text.Json.JsonSerializer.Serialize(writer, value_relatedFeature, NullableFeature);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PerformanceTuningUserSettingsDataPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Five entries. The first four are declared on PerformanceTuningUserSettingsData and
            // the last on BaseUserSettingsData.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.PerformanceTuningUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.PerformanceTuningUserSettingsData)obj).HasSetOnce,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.PerformanceTuningUserSettingsData)obj).HasSetOnce = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasSetOnce",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.PerformanceTuningUserSettingsData).GetProperty("HasSetOnce", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.PerformanceTuningUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.PerformanceTuningUserSettingsData)obj).IsStable,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.PerformanceTuningUserSettingsData)obj).IsStable = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsStable",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.PerformanceTuningUserSettingsData).GetProperty("IsStable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.PerformanceTuningUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.PerformanceTuningUserSettingsData)obj).IsEditing,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.PerformanceTuningUserSettingsData)obj).IsEditing = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsEditing",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.PerformanceTuningUserSettingsData).GetProperty("IsEditing", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::ZALSAREL.Settings.PerformanceTuningAdapterUserSettingsData>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.PerformanceTuningUserSettingsData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.PerformanceTuningUserSettingsData)obj).Adapters,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Adapters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.PerformanceTuningUserSettingsData).GetProperty("Adapters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::ZALSAREL.Settings.PerformanceTuningAdapterUserSettingsData>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::ZALSAREL.Settings.PerformanceTuningAdapterUserSettingsData>>(options, info3);
            // These flags only matter when the options enforce nullable annotations. Then a null
            // Adapters is an error both when reading and when writing through the metadata path.
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::ZALSAREL.Settings.Feature>>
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
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.BaseUserSettingsData).GetProperty("RelatedFeature", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<global::ZALSAREL.Settings.Feature>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::ZALSAREL.Settings.Feature>>(options, info4);

            return properties;
        }

        /// <summary>
        /// Describes Adapters as a member initializer at position 0, not a real constructor
        /// argument. The deserializer collects the JSON value first and assigns it while creating
        /// the object, because the init-only property cannot be set afterwards. Position must match
        /// the order of these entries.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PerformanceTuningUserSettingsDataCtorParamInit() => [
                new()
                {
                    Name = "Adapters",
                    ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::ZALSAREL.Settings.PerformanceTuningAdapterUserSettingsData>),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
            ];

        /// <summary>
        /// The three flags are always written. Adapters and RelatedFeature appear only when
        /// non-null, in that order.
        /// </summary>
        private void PerformanceTuningUserSettingsDataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ZALSAREL.Settings.PerformanceTuningUserSettingsData value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteBoolean(PropName_hasSetOnce, value.HasSetOnce);
            writer.WriteBoolean(PropName_isStable, value.IsStable);
            writer.WriteBoolean(PropName_isEditing, value.IsEditing);

            global::System.Collections.Generic.IReadOnlyList<global::ZALSAREL.Settings.PerformanceTuningAdapterUserSettingsData> value_adapters = value.Adapters;
            // On this fast path a null list leaves the "Adapters" property out of the output
            // rather than writing null.
            if (value_adapters != null)
            {
                writer.WritePropertyName(PropName_adapters);
                // Elements are written by the dedicated list handler, so each adapter entry
                // follows that type's own fast path.
                IReadOnlyListPerformanceTuningAdapterUserSettingsDataSerializeHandler(writer, value_adapters);
            }

            global::System.Nullable<global::ZALSAREL.Settings.Feature> value_relatedFeature = value.RelatedFeature;
            if (value_relatedFeature != null)
            {
                writer.WritePropertyName(PropName_relatedFeature);
                global::System.Text.Json.JsonSerializer.Serialize(writer, value_relatedFeature, NullableFeature);
            }

            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.ProfileExpanderStateData> ProfileExpanderStateData
        {
            get => _ProfileExpanderStateData ?? (_ProfileExpanderStateData = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.ProfileExpanderStateData>)Options.GetTypeInfo(typeof(global::ZALSAREL.Settings.ProfileExpanderStateData)));
        }

        /// <summary>
        /// Same pattern as Create_ProcessingPageExpanderStateData: a runtime converter wins,
        /// otherwise object metadata is built from the parameterless constructor and this type's
        /// property initializer.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.ProfileExpanderStateData> Create_ProfileExpanderStateData(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Settings.ProfileExpanderStateData>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.ProfileExpanderStateData> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZALSAREL.Settings.ProfileExpanderStateData>
                {
                    ObjectCreator = static () => new global::ZALSAREL.Settings.ProfileExpanderStateData(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ProfileExpanderStateDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.ProfileExpanderStateData).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ProfileExpanderStateDataSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ZALSAREL.Settings.ProfileExpanderStateData>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Ties the resulting type info to this context in either branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
