namespace ZALSAREL.Settings;

using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal partial class UserSettingsJsonSerializerContext : JsonSerializerContext
{
    /// <summary>
    /// This holds the lazily resolved metadata returned by the DisplayColor accessor. It stays null
    /// until that accessor is first read.
    /// </summary>
    private JsonTypeInfo<DisplayUserSettingsData.DisplayColor>? _DisplayColor;
    private JsonTypeInfo<DisplayUserSettingsData.DisplayColor> Create_DisplayColor(JsonSerializerOptions options)
    {
        // If the options carry a converter registered at runtime for DisplayColor, that
        // converter's type info is used as it is. The object metadata below is then never built,
        // and SerializeHandler is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayColor>(options, out JsonTypeInfo<global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayColor> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayColor> objectInfo = new()
            {
                ObjectCreator = () => new global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayColor(),
                PropertyMetadataInitializer = _ => DisplayColorPropInit(options),
                ConstructorAttributeProviderFactory = () => typeof(global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayColor).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = DisplayColorSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::ZALSAREL.Settings.DisplayUserSettingsData.DisplayColor>(options, objectInfo);
            // Null number handling means the setting falls back to the options. Number handling is
            // not fixed per type here.
            jsonTypeInfo.NumberHandling = default;
        }

        // This runs on both branches, so the type info from a runtime converter is also tagged as
        // coming from this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// These names are encoded once, as static fields, so each write skips escaping. Each must
    /// equal the camelCase form of the matching PropertyName below, for example
    /// "CombinedDisplayChildPosX" becomes "combinedDisplayChildPosX". Renaming a property without
    /// changing its string here splits the written key from the key that is read back.
    /// </summary>
    private static readonly JsonEncodedText PropName_combinedDisplayOperation = JsonEncodedText.Encode("combinedDisplayOperation");
    private static readonly JsonEncodedText PropName_combinedDisplayArrangement = JsonEncodedText.Encode("combinedDisplayArrangement");
    private static readonly JsonEncodedText PropName_combinedDisplayChildSelection = JsonEncodedText.Encode("combinedDisplayChildSelection");
    private static readonly JsonEncodedText PropName_combinedDisplayChildPosX = JsonEncodedText.Encode("combinedDisplayChildPosX");
    private static readonly JsonEncodedText PropName_combinedDisplayChildPosY = JsonEncodedText.Encode("combinedDisplayChildPosY");
    private static readonly JsonEncodedText PropName_displayChildOrientation = JsonEncodedText.Encode("displayChildOrientation");
    private static readonly JsonEncodedText PropName_combinedDisplayChildSelectionOperation = JsonEncodedText.Encode("combinedDisplayChildSelectionOperation");

    private static readonly JsonEncodedText PropName_isSelectedDisplay = JsonEncodedText.Encode("isSelectedDisplay");

    /// <summary>
    /// This builds property metadata for CombinedDisplayUiSettings. It is used when serializing
    /// without the fast path and for all deserialization.
    /// </summary>
    private static JsonPropertyInfo[] CombinedDisplayUiSettingsPropInit(JsonSerializerOptions options)
    {
        // The slot index of each entry is its position in the type's property list. Keep the eight
        // slots filled in the same order as the writes in
        // CombinedDisplayUiSettingsSerializeHandler, so the metadata path and the fast path emit
        // the same property order. Adding a property means raising this length and adding both an
        // entry and a write.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[8];

        JsonPropertyInfoValues<DisplayConstants.CombinedDisplayOperation> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(DisplayUserSettingsData.CombinedDisplayUiSettings),
            Converter = null,
            Getter = static obj => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).CombinedDisplayOperation,
            Setter = static (obj, value) => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).CombinedDisplayOperation = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CombinedDisplayOperation",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(DisplayUserSettingsData.CombinedDisplayUiSettings).GetProperty("CombinedDisplayOperation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(DisplayConstants.CombinedDisplayOperation), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<DisplayConstants.CombinedDisplayOperation>(options, info0);

        JsonPropertyInfoValues<DisplayConstants.CombinedDisplayArrangement> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(DisplayUserSettingsData.CombinedDisplayUiSettings),
            Converter = null,
            Getter = static obj => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).CombinedDisplayArrangement,
            Setter = static (obj, value) => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).CombinedDisplayArrangement = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CombinedDisplayArrangement",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(DisplayUserSettingsData.CombinedDisplayUiSettings).GetProperty("CombinedDisplayArrangement", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(DisplayConstants.CombinedDisplayArrangement), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<DisplayConstants.CombinedDisplayArrangement>(options, info1);

        JsonPropertyInfoValues<double> info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(DisplayUserSettingsData.CombinedDisplayUiSettings),
            Converter = null,
            Getter = static obj => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).CombinedDisplayChildSelection,
            Setter = static (obj, value) => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).CombinedDisplayChildSelection = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CombinedDisplayChildSelection",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(DisplayUserSettingsData.CombinedDisplayUiSettings).GetProperty("CombinedDisplayChildSelection", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(double), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<double>(options, info2);

        JsonPropertyInfoValues<double> info3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(DisplayUserSettingsData.CombinedDisplayUiSettings),
            Converter = null,
            Getter = static obj => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).CombinedDisplayChildPosX,
            Setter = static (obj, value) => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).CombinedDisplayChildPosX = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CombinedDisplayChildPosX",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(DisplayUserSettingsData.CombinedDisplayUiSettings).GetProperty("CombinedDisplayChildPosX", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(double), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<double>(options, info3);

        JsonPropertyInfoValues<double> info4 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(DisplayUserSettingsData.CombinedDisplayUiSettings),
            Converter = null,
            Getter = static obj => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).CombinedDisplayChildPosY,
            Setter = static (obj, value) => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).CombinedDisplayChildPosY = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CombinedDisplayChildPosY",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(DisplayUserSettingsData.CombinedDisplayUiSettings).GetProperty("CombinedDisplayChildPosY", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(double), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<double>(options, info4);

        JsonPropertyInfoValues<bool> info5 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(DisplayUserSettingsData.CombinedDisplayUiSettings),
            Converter = null,
            Getter = static obj => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).DisplayChildOrientation,
            Setter = static (obj, value) => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).DisplayChildOrientation = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DisplayChildOrientation",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(DisplayUserSettingsData.CombinedDisplayUiSettings).GetProperty("DisplayChildOrientation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info5);

        JsonPropertyInfoValues<DisplayConstants.CombineDisplayDisplayChildOperation> info6 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(DisplayUserSettingsData.CombinedDisplayUiSettings),
            Converter = null,
            Getter = static obj => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).CombinedDisplayChildSelectionOperation,
            Setter = static (obj, value) => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).CombinedDisplayChildSelectionOperation = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CombinedDisplayChildSelectionOperation",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(DisplayUserSettingsData.CombinedDisplayUiSettings).GetProperty("CombinedDisplayChildSelectionOperation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(DisplayConstants.CombineDisplayDisplayChildOperation), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<DisplayConstants.CombineDisplayDisplayChildOperation>(options, info6);

        // Despite its "Is" prefix, IsSelectedDisplay holds a DisplayFlagSelection enum, not a
        // bool. It is serialized through that enum's type info.
        JsonPropertyInfoValues<DisplayConstants.DisplayFlagSelection> info7 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(DisplayUserSettingsData.CombinedDisplayUiSettings),
            Converter = null,
            Getter = static obj => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).IsSelectedDisplay,
            Setter = static (obj, value) => ((DisplayUserSettingsData.CombinedDisplayUiSettings)obj).IsSelectedDisplay = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsSelectedDisplay",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(DisplayUserSettingsData.CombinedDisplayUiSettings).GetProperty("IsSelectedDisplay", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(DisplayConstants.DisplayFlagSelection), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[7] = JsonMetadataServices.CreatePropertyInfo<DisplayConstants.DisplayFlagSelection>(options, info7);

        return properties;
    }

    /// <summary>
    /// This is the fast-path writer. It writes the fixed camelCase names from the PropName_ fields,
    /// not names derived from the options. If the options use a naming policy that does not give
    /// these exact camelCase names, a file this writes will not bind on read, because reading goes
    /// through the metadata and the policy.
    /// </summary>
    private void CombinedDisplayUiSettingsSerializeHandler(Utf8JsonWriter writer, DisplayUserSettingsData.CombinedDisplayUiSettings? value)
    {
        // A null settings object becomes a JSON null literal, not an empty object.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WritePropertyName(PropName_combinedDisplayOperation);
        // The enums are written through their type info rather than as raw integers. Whether each
        // one appears as a number or a string therefore depends on the converter the options give
        // for that enum.
        JsonSerializer.Serialize(writer, value.CombinedDisplayOperation, CombinedDisplayOperation);

        writer.WritePropertyName(PropName_combinedDisplayArrangement);
        JsonSerializer.Serialize(writer, value.CombinedDisplayArrangement, CombinedDisplayArrangement);

        // Utf8JsonWriter.WriteNumber rejects NaN and the infinities with an ArgumentException. A
        // double.NaN in any of these three fields aborts the whole save partway through the
        // object.
        writer.WriteNumber(PropName_combinedDisplayChildSelection, value.CombinedDisplayChildSelection);

        writer.WriteNumber(PropName_combinedDisplayChildPosX, value.CombinedDisplayChildPosX);

        writer.WriteNumber(PropName_combinedDisplayChildPosY, value.CombinedDisplayChildPosY);

        // DisplayChildOrientation is a bool, so it is written as true or false, not as an enum.
        writer.WriteBoolean(PropName_displayChildOrientation, value.DisplayChildOrientation);

        writer.WritePropertyName(PropName_combinedDisplayChildSelectionOperation);
        JsonSerializer.Serialize(writer, value.CombinedDisplayChildSelectionOperation, CombineDisplayDisplayChildOperation);

        writer.WritePropertyName(PropName_isSelectedDisplay);
        JsonSerializer.Serialize(writer, value.IsSelectedDisplay, DisplayFlagSelection);

        writer.WriteEndObject();
    }
    /// <summary>
    /// DisplayColor caches in the explicit _DisplayColor field. The other accessors use the C#
    /// field keyword for the same lazy pattern. The ??= is not locked, so two threads on first
    /// access may both call GetTypeInfo, and the later assignment is the one kept. The cast throws
    /// InvalidCastException if the resolver returns type info for a different type.
    /// </summary>
    public JsonTypeInfo<DisplayUserSettingsData.DisplayColor> DisplayColor => _DisplayColor ??= (JsonTypeInfo<DisplayUserSettingsData.DisplayColor>)Options.GetTypeInfo(typeof(DisplayUserSettingsData.DisplayColor));
    /// <summary>
    /// Each of these accessors resolves through Options, not a local factory. A runtime converter
    /// or a resolver placed ahead of this context in the options therefore decides the type info
    /// returned here.
    /// </summary>
    public JsonTypeInfo<DisplayConstants.CombinedDisplayArrangement> CombinedDisplayArrangement => field ??= (JsonTypeInfo<DisplayConstants.CombinedDisplayArrangement>)Options.GetTypeInfo(typeof(DisplayConstants.CombinedDisplayArrangement));
    public JsonTypeInfo<DisplayConstants.CombinedDisplayOperation> CombinedDisplayOperation => field ??= (JsonTypeInfo<DisplayConstants.CombinedDisplayOperation>)Options.GetTypeInfo(typeof(DisplayConstants.CombinedDisplayOperation));
    public JsonTypeInfo<DisplayConstants.CombineDisplayDisplayChildOperation> CombineDisplayDisplayChildOperation => field ??= (JsonTypeInfo<DisplayConstants.CombineDisplayDisplayChildOperation>)Options.GetTypeInfo(typeof(DisplayConstants.CombineDisplayDisplayChildOperation));
    public JsonTypeInfo<DisplayConstants.DisplayFlagSelection> DisplayFlagSelection => field ??= (JsonTypeInfo<DisplayConstants.DisplayFlagSelection>)Options.GetTypeInfo(typeof(DisplayConstants.DisplayFlagSelection));
    public JsonTypeInfo<DisplayUserSettingsData> DisplayUserSettingsData => field ??= (JsonTypeInfo<DisplayUserSettingsData>)Options.GetTypeInfo(typeof(DisplayUserSettingsData));
    public JsonTypeInfo<DisplayUserSettingsData.CombinedDisplayUiSettings> CombinedDisplayUiSettings => field ??= (JsonTypeInfo<DisplayUserSettingsData.CombinedDisplayUiSettings>)Options.GetTypeInfo(typeof(DisplayUserSettingsData.CombinedDisplayUiSettings));
    /// <summary>
    /// This exposes type info for System.Type through the same lazy, options-based lookup as the
    /// other accessors.
    /// </summary>
    public JsonTypeInfo<global::System.Type> Type => field ??= (JsonTypeInfo<global::System.Type>)Options.GetTypeInfo(typeof(global::System.Type));
}
