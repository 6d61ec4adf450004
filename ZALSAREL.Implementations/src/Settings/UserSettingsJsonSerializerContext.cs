/*
 * Provides System.Text.Json serialization metadata, produced at build time by the library's source
 * generator, for the user settings data types, the common numeric types, bool and System.Type.
 * Callers pass this context, or its per-type info, to JsonSerializer, which then reads and writes
 * those types without runtime reflection.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALSAREL.Settings
{
    // These options apply to every type listed below: output has no indentation, properties whose
    // value is null are left out when writing, a property named IsEnabled is written as
    // "isEnabled", and enums are written by member name. A type not listed has no metadata in this
    // context, so a new settings type needs its own attribute here.
    [JsonSourceGenerationOptions(WriteIndented = false,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        UseStringEnumConverter = true)]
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
    // User Settings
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
