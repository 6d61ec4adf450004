using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace ZALSAREL.Settings
{
    internal partial class UserSettingsJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ToastType> Create_ToastType(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options passed in already carry a converter for this type, that converter
            // wins and the generated enum handling below is bypassed. The same rule applies to
            // every Create_ method in this context.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ToastType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ToastType> jsonTypeInfo))
            {
                // The enum is stored by member name, not by number, through
                // JsonStringEnumConverter. Renaming a member therefore changes what is written,
                // and files saved under the old name will no longer read back into that member.
                // ExpandConverter turns the converter into the concrete one used for this type.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(ToastType), new global::System.Text.Json.Serialization.JsonStringEnumConverter<ToastType>(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<ToastType>(options, converter);
            }
            // This is set on both paths, including when a runtime custom converter supplied the
            // metadata, so the result is always tied to this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TotalColorCorrectionValues> TotalColorCorrectionValues
        {
            // The type info is resolved once and cached in the field. If two threads read it at
            // the same moment, both may call GetTypeInfo; whichever result is stored last is kept,
            // and either one describes the same type.
            get => _TotalColorCorrectionValues ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TotalColorCorrectionValues>)Options.GetTypeInfo(typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TotalColorCorrectionValues> Create_TotalColorCorrectionValues(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Settings.TotalColorCorrectionValues>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.TotalColorCorrectionValues> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZALSAREL.Settings.TotalColorCorrectionValues>
                {
                    // Deserialization always starts from the parameterless constructor. Any member
                    // missing from the JSON keeps the value that constructor gives it, so older
                    // files lacking a newer member still load.
                    ObjectCreator = static () => new global::ZALSAREL.Settings.TotalColorCorrectionValues(),
                    PropertyMetadataInitializer = _ => TotalColorCorrectionValuesPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = TotalColorCorrectionValuesSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ZALSAREL.Settings.TotalColorCorrectionValues>(options, objectInfo);
                // Null means the number handling set on the options applies. With the default
                // handling the six colour levels must be plain JSON integers from 0 to 4294967295;
                // quoted numbers, negatives, fractions or larger values fail to deserialize.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TotalColorCorrectionValuesPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of info entries that follow: seven stored members
            // plus the ignored "Value". Adding a member without growing the array throws
            // IndexOutOfRangeException when the metadata is first built.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.TotalColorCorrectionValues)obj).Enabled,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.TotalColorCorrectionValues)obj).Enabled = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Enabled",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues).GetProperty("Enabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Type.EmptyTypes, modifiers: null),
            };

            // The index order sets the order in which property metadata is exposed. It has to stay
            // consistent with the info0 to info7 entries so that each slot describes the member
            // its index claims.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);
            // The six colour levels are uint, so none of them can be negative. Each is written as
            // a bare integer, for example 128 appears as 128.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.TotalColorCorrectionValues)obj).Red,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.TotalColorCorrectionValues)obj).Red = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Red",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues).GetProperty("Red", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(uint), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<uint>(options, info1);
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.TotalColorCorrectionValues)obj).Green,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.TotalColorCorrectionValues)obj).Green = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Green",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues).GetProperty("Green", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(uint), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<uint>(options, info2);
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.TotalColorCorrectionValues)obj).Blue,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.TotalColorCorrectionValues)obj).Blue = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Blue",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues).GetProperty("Blue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(uint), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<uint>(options, info3);
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.TotalColorCorrectionValues)obj).Yellow,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.TotalColorCorrectionValues)obj).Yellow = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Yellow",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues).GetProperty("Yellow", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(uint), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<uint>(options, info4);
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.TotalColorCorrectionValues)obj).Cyan,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.TotalColorCorrectionValues)obj).Cyan = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Cyan",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues).GetProperty("Cyan", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(uint), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<uint>(options, info5);
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.TotalColorCorrectionValues)obj).Magenta,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.TotalColorCorrectionValues)obj).Magenta = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Magenta",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues).GetProperty("Magenta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(uint), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<uint>(options, info6);
            // "Value" is registered only so that the serializer knows of it and skips it. With no
            // getter or setter and IgnoreCondition Always, it is never written, and a "Value" key
            // in incoming JSON is never applied to the object.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<object?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.TotalColorCorrectionValues),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Value",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => null,
            };

            // This slot holds the ignored member. Its index and the array length of 8 have to stay
            // in step; an unfilled slot would leave a null entry in the returned metadata.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<object?>(options, info7);
            return properties;
        }

        /// <summary>
        /// Fast-path writer used for serialization instead of the property metadata. It writes the
        /// seven stored members in a fixed order and takes names from the precomputed PropName_
        /// fields, so the JSON names follow those fields rather than the PropertyName strings
        /// below. A null instance becomes a JSON null, not an empty object. "Value" is never
        /// written here, which matches its Always ignore condition.
        /// </summary>
        private void TotalColorCorrectionValuesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ZALSAREL.Settings.TotalColorCorrectionValues? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WriteBoolean(PropName_enabled, value.Enabled);
            // Each level is written as an unsigned number. The order here fixes key order in the
            // file, Enabled first and then Red, Green, Blue, Yellow, Cyan, Magenta. Reading does
            // not depend on that order.
            writer.WriteNumber(PropName_red, value.Red);
            writer.WriteNumber(PropName_green, value.Green);
            writer.WriteNumber(PropName_blue, value.Blue);
            writer.WriteNumber(PropName_yellow, value.Yellow);
            writer.WriteNumber(PropName_cyan, value.Cyan);
            writer.WriteNumber(PropName_magenta, value.Magenta);
            writer.WriteEndObject();
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TuningType> TuningType
        {
            // Cached after the first lookup. The enum itself is handled by the string converter
            // set up in Create_TuningType.
            get => _TuningType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TuningType>)Options.GetTypeInfo(typeof(global::ZALSAREL.Settings.TuningType));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TuningType> Create_TuningType(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Settings.TuningType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.TuningType> jsonTypeInfo))
            {
                // TuningType is also stored by name, so the same rule holds: renaming a member
                // breaks reading of earlier saved settings, while reordering members or changing
                // their numeric values does not.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::ZALSAREL.Settings.TuningType), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::ZALSAREL.Settings.TuningType>(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ZALSAREL.Settings.TuningType>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoPageExpanderStateData> VideoPageExpanderStateData
        {
            // Cached lazily in the same way as the other accessors, so a race only costs a
            // repeated lookup.
            get => _VideoPageExpanderStateData ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoPageExpanderStateData>)Options.GetTypeInfo(typeof(global::ZALSAREL.Settings.VideoPageExpanderStateData));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoPageExpanderStateData> Create_VideoPageExpanderStateData(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Settings.VideoPageExpanderStateData>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ZALSAREL.Settings.VideoPageExpanderStateData> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ZALSAREL.Settings.VideoPageExpanderStateData>
                {
                    // As with the colour values, the public parameterless constructor is required,
                    // and it supplies the defaults for any absent keys.
                    ObjectCreator = static () => new global::ZALSAREL.Settings.VideoPageExpanderStateData(),
                    PropertyMetadataInitializer = _ => VideoPageExpanderStateDataPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.VideoPageExpanderStateData).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = VideoPageExpanderStateDataSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ZALSAREL.Settings.VideoPageExpanderStateData>(options, objectInfo);
                // Null again defers to the options; this type has only bool members, so number
                // handling has no effect on it.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] VideoPageExpanderStateDataPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the three expander flags filled in below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
            // Each flag records whether one section of the video page is expanded: General, Color
            // and Quality. A missing key keeps the constructor default.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.VideoPageExpanderStateData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.VideoPageExpanderStateData)obj).General,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.VideoPageExpanderStateData)obj).General = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "General",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.VideoPageExpanderStateData).GetProperty("General", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.VideoPageExpanderStateData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.VideoPageExpanderStateData)obj).Color,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.VideoPageExpanderStateData)obj).Color = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Color",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.VideoPageExpanderStateData).GetProperty("Color", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ZALSAREL.Settings.VideoPageExpanderStateData),
                Converter = null,
                Getter = static obj => ((global::ZALSAREL.Settings.VideoPageExpanderStateData)obj).Quality,
                Setter = static (obj, value) => ((global::ZALSAREL.Settings.VideoPageExpanderStateData)obj).Quality = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Quality",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ZALSAREL.Settings.VideoPageExpanderStateData).GetProperty("Quality", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info2);
            return properties;
        }

        /// <summary>
        /// Same fast-path pattern as for the colour values. A null instance writes JSON null, and
        /// the three flags are always written, even when false.
        /// </summary>
        private void VideoPageExpanderStateDataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ZALSAREL.Settings.VideoPageExpanderStateData? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WriteBoolean(PropName_general, value.General);
            writer.WriteBoolean(PropName_color, value.Color);
            writer.WriteBoolean(PropName_quality, value.Quality);
            writer.WriteEndObject();
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoPageUserSettingsData> VideoPageUserSettingsData
        {
            // Resolved through the options on first use and then reused from the field.
            get => _VideoPageUserSettingsData ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoPageUserSettingsData>)Options.GetTypeInfo(typeof(global::ZALSAREL.Settings.VideoPageUserSettingsData));
        }
    }
}
