/*
 * Declares a System.Text.Json source-generated serializer context. Each JsonSerializable attribute
 * asks the generator to emit compile-time metadata for one type: the primitives, System.Type and
 * the settings data classes. Serialization of these types can then go through this context rather
 * than runtime reflection. The class is partial and empty because the generator supplies its body.
 */
using System;
using System.Text.Json.Serialization;

namespace ZALSAREL.Settings
{
    // These options apply to every listed type. Null-valued properties are left out when writing.
    // Property names are camel-cased, so a property DisplayIndex is written as "displayIndex".
    // Enums are written as their member names rather than numbers. A type missing from the list
    // below has no generated metadata in this context.
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, UseStringEnumConverter = true)]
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
    internal partial class UserSettingsJsonSerializerContext : JsonSerializerContext
    {
    }
}
