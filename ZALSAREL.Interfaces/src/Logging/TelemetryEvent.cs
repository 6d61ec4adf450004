/*
 * Defines the numbers used in telemetry records: TelemetryEvent names the area, setting or action
 * concerned, and TelemetryStatus names the kind or phase of the report. Event codes sit in blocks
 * of 1024, one block per area. The block's base value names the area itself, and the values after
 * it name that area's entries; some blocks are split further into sub-blocks 128 apart. A separate
 * high bit, DeviceMessage, is combined with an area code. Changing an existing value changes the
 * number every consumer sees for that name, so new members take unused values.
 */
namespace ZALSAREL.Logging
{
    /// <summary>
    /// The enum is backed by ulong so the 1UL &lt;&lt; 16 flag fits above the codes. A code's block
    /// is its value &gt;&gt; 10. For example, Graphics_Led_Pwm is 3088, and 3088 &gt;&gt; 10 = 3,
    /// the block whose base, Graphics, is 3 × 1024 = 3072. Sub-blocks use the low 10 bits in steps
    /// of 128; for example, SettingsPreferences is 10240 + 256 = 10496.
    /// </summary>
    public enum TelemetryEvent : ulong
    {
        /// <summary>
        /// The App block starts at 0 with implicit values, App = 0 through App_Extension = 3, so a
        /// member inserted here shifts every later App member. Every later block sets its values
        /// explicitly. default(TelemetryEvent) is App.
        /// </summary>
        App,
        App_Process,
        App_MainWindow,
        App_Extension,

        /// <summary>
        /// Display block, 1 × 1024. Its entries count up one by one from 1025.
        /// </summary>
        Display                                      = 1024,
        Display_ActivateDisplay                      = 1025,
        Display_Brightness                           = 1026,
        Display_BrightnessMode                       = 1027,
        Display_BrightnessAll                        = 1028,
        Display_BrightnessR                          = 1029,
        Display_BrightnessG                          = 1030,
        Display_BrightnessB                          = 1031,
        Display_Clone                                = 1032,
        Display_ColorDepth                           = 1033,
        Display_Contrast                             = 1034,
        Display_ContrastMode                         = 1035,
        Display_ContrastAll                          = 1036,
        Display_ContrastR                            = 1037,
        Display_ContrastG                            = 1038,
        Display_ContrastB                            = 1039,
        Display_Hue                                  = 1040,
        Display_Identify                             = 1041,
        Display_OpenOSDisplaySettings                = 1042,
        Display_PixelFormat                          = 1043,
        Display_Reset_All                            = 1044,
        Display_Reset_Color                          = 1045,
        Display_Reset_General                        = 1046,
        Display_Saturation                           = 1047,
        Display_ScalingType                          = 1048,
        Display_CustomScalingX                       = 1049,
        Display_CustomScalingY                       = 1050,
        Display_Vrr                                  = 1051,
        Display_QuantizationRanageMode               = 1052,
        Display_TextContentType                      = 1053,

        /// <summary>
        /// The run continues without a gap after Display_TextContentType at 1053; the blank line
        /// only groups names.
        /// </summary>
        Display_LaceInfo                             = 1054,
        Display_ScalingMode                          = 1055,
        Display_ScalingMethod                        = 1056,
        Display_CombineDisplay                       = 1057,
        Display_CombineDisplayOperation              = 1058,
        Display_DisplayChildSelection                = 1059,
        Display_DisplayChildSelectionOperation       = 1060,
        Display_SelectDisplay                        = 1061,
        Display_ChildOrientation                     = 1062,
        Display_DisplayChildPosX                     = 1063,
        Display_DisplayChildPosY                     = 1064,
        /// <summary>
        /// Prefixes such as DisplayCombine_ and DisplayPower_ are not blocks of their own: every
        /// value from 1065 through 1078 still shifts down to block 1.
        /// </summary>
        DisplayCombine_DisplaysSupported             = 1065,
        Display_HDR10Plus                            = 1066,
        Display_DPST                                 = 1067,

        DisplayPower_Reset                           = 1068,
        DisplayPower_DisplayPowerSavingsTechnologyDC = 1069,
        DisplayPower_DisplayPowerSavingsTechnologyAC = 1070,
        DisplayPower_ExtraPowerSavingsMode           = 1071,
        DisplayPower_PSRMode                         = 1072,
        DisplayPower_PSRVersion                      = 1073,
        /// <summary>
        /// Display_ members resume among the DisplayPower_ ones, so names and values interleave,
        /// and 1079 is the next unused value in this block whatever the prefix.
        /// </summary>
        Display_DisplayChildBezelX                   = 1074,
        Display_DisplayChildBezelY                   = 1075,
        DisplayPower_DriveringScheme                 = 1076,
        DisplayPower_DriveringGlobalVBoost           = 1077,
        DisplayPower_DriveringGlobalAggreessiveness  = 1078,

        /// <summary>
        /// Home block, 2 × 1024; its entries run from 2049 to 2056.
        /// </summary>
        Home                                         = 2048,
        Home_AutoDriverUpdates                       = 2049,
        Home_AutoDriverInstallType                   = 2050,
        Home_IsWhqlDriverEnabled                     = 2051,
        Home_DriverType                              = 2052,
        Home_ViewDriverReleaseNotes                  = 2053,
        Home_LaunchCheckForDriverUpdates             = 2054,
        Home_LaunchDriverUpdatesDownload             = 2055,
        Home_LaunchDriverUpdatesInstall              = 2056,

        /// <summary>
        /// Graphics block, 3 × 1024; its entries run from 3073 to 3096.
        /// </summary>
        Graphics                                     = 3072,
        Graphics_ResetSettings                       = 3073,
        Graphics_AdaptiveTessellation                = 3074,
        Graphics_AnisotropicFiltering                = 3075,
        Graphics_EnduranceGaming                     = 3076,
        Graphics_EnduranceGamingMode                 = 3077,
        Graphics_FrameSynchronization                = 3078,
        Graphics_GlobalOrPerApp                      = 3079,
        Graphics_ImageScaling                        = 3080,
        Graphics_ImageSharpening                     = 3081,
        /// <summary>
        /// Graphics_Feature_ members are ordinary entries in the Graphics run, at 3082 to 3086, not
        /// a sub-block.
        /// </summary>
        Graphics_Feature_Vrr                         = 3082,
        Graphics_Feature_LowLatency                  = 3083,
        Graphics_Feature_FrameLimit                  = 3084,
        Graphics_Feature_FrameGeneration             = 3085,
        Graphics_Feature_FrameGenerationOverrideMode = 3086,
        Graphics_Led_On                              = 3087,
        Graphics_Led_Pwm                             = 3088,
        Graphics_Led_IntensityRed                    = 3089,
        Graphics_Led_IntensityGreen                  = 3090,
        Graphics_Led_IntensityBlue                   = 3091,
        Graphics_SharedMemory_Percent                = 3092,
        Graphics_Ecc_CurrentState                    = 3093,
        Graphics_Ecc_PendingState                    = 3094,
        Graphics_ShaderCache                         = 3095,
        Graphics_SharedMemory                        = 3096,

        /// <summary>
        /// Profiles block, 4 × 1024, with entries from 4097 to 4104.
        /// </summary>
        Profiles                                     = 4096,
        Profiles_Scan                                = 4097,
        Profiles_AddCustomProfile                    = 4098,
        Profiles_ShowHidden                          = 4099,
        Profiles_ViewMode                            = 4100,
        Profiles_Search                              = 4101,
        Profiles_FilterBy                            = 4102,
        Profiles_SortBy                              = 4103,
        Profiles_RemoveCustomProfile                 = 4104,

        /// <summary>
        /// Profile block, 5 × 1024. It is a different block from Profiles at 4096, so the value,
        /// not the near-identical spelling, tells the two apart.
        /// </summary>
        Profile                                      = 5120,
        Profile_IsFavorite                           = 5121,
        Profile_IsHidden                             = 5122,
        Profile_IsEnabled                            = 5123,
        Profile_AddRemoveTags                        = 5124,
        Profile_RenameProfile                        = 5125,
        Profile_AdaptiveTessellation                 = 5126,
        Profile_AnisotropicFiltering                 = 5127,
        Profile_AsyncFlipMode                        = 5128,
        Profile_FrameLimit                           = 5129,
        Profile_Msaa                                 = 5130,
        Profile_ImageSharpening                      = 5131,
        Profile_TextureFiltering                     = 5132,

        /// <summary>
        /// Performance block, 6 × 1024 = 6144. It is split into sub-blocks 128 apart: Overclocking
        /// at 6144 + 128 = 6272 and PerformanceMetricsOverlay at 6144 + 256 = 6400.
        /// </summary>
        Performance                                  = 6144,

        /// <summary>
        /// Overclocking sub-block base. Only its first three actions, 6273 to 6275, lie in the 6272
        /// to 6399 range.
        /// </summary>
        Overclocking                                 = 6272,
        Overclocking_Reset                           = 6273,
        Overclocking_Apply                           = 6274,
        Overclocking_Discard                         = 6275,

        /// <summary>
        /// Overlay sub-block base; its entries run from 6401 to 6417.
        /// </summary>
        PerformanceMetricsOverlay                    = 6400,
        PerformanceMetricsOverlay_HotkeyInvoked      = 6401,
        PerformanceMetricsOverlay_IsOverlayEnabled   = 6402,
        PerformanceMetricsOverlay_IsShowOnlyInGameOrAppEnabled = 6403,
        PerformanceMetricsOverlay_Style              = 6404,
        PerformanceMetricsOverlay_Position           = 6405,
        PerformanceMetricsOverlay_Transparency       = 6406,
        PerformanceMetricsOverlay_ScaleFactor        = 6407,
        PerformanceMetricsOverlay_TargetAdapterPersistentId = 6408,
        PerformanceMetricsOverlay_TargetDisplayId    = 6409,
        PerformanceMetricsOverlay_AdapterId          = 6410,
        PerformanceMetricsOverlay_ToggleKey          = 6411,
        PerformanceMetricsOverlay_IsShowHeaderAndFooterEnabled       = 6412,
        PerformanceMetricsOverlay_IsShowCpuEnabled                   = 6413,
        PerformanceMetricsOverlay_IsShowGpuEnabled                   = 6414,
        PerformanceMetricsOverlay_IsShowGraphsEnabled                = 6415,
        PerformanceMetricsOverlay_IsUseFullNamesEnabled              = 6416,
        PerformanceMetricsOverlay_IsShowProcessEnabled               = 6417,

        /// <summary>
        /// These Overclocking_ settings continue from the overlay's last value, 6417, so they lie
        /// in the 6400 to 6527 range rather than in Overclocking's own range; within this block,
        /// group codes by name rather than by range.
        /// </summary>
        Overclocking_CorePowerLimit                  = 6418,
        Overclocking_FanSpeedCurve                   = 6419,
        Overclocking_GpuFrequencyOffset              = 6420,
        Overclocking_GpuPerformanceBoost             = 6421,
        Overclocking_GpuVoltageOffset                = 6422,
        Overclocking_PerformanceBoost                = 6423,
        Overclocking_PowerLimit                      = 6424,
        Overclocking_TargetFanSpeed                  = 6425,
        Overclocking_TemperatureLimit                = 6426,
        Overclocking_VoltageFrequencyCurve           = 6427,
        Overclocking_VoltageLimit                    = 6428,
        Overclocking_VramFrequencyOffset             = 6429,
        Overclocking_VramMemSpeedLimit               = 6430,
        Overclocking_VramVoltageOffset               = 6431,
        Overclocking_Waiver                          = 6432,
        Overclocking_GpuTuningType                   = 6433,
        Overclocking_VramTuningType                  = 6434,

        /// <summary>
        /// The stored tuning of an adapter, as its snapshot reports it; numbered on from 6434.
        /// </summary>
        GpuTuningType                                = 6435,
        /// <summary>
        /// The run continues one by one to VramSpeedLimit at 6443, the highest Performance value
        /// shown.
        /// </summary>
        GpuFrequencyOffset                           = 6436,
        GpuPerformanceBoost                          = 6437,
        GpuVoltageOffset                             = 6438,
        GpuPowerLimit                                = 6439,
        GpuVoltageFrequencyCurve                     = 6440,
        GpuTemperatureLimit                          = 6441,
        VramTuningType                               = 6442,
        VramSpeedLimit                               = 6443,

        /// <summary>
        /// Fan block, 7 × 1024; its entries run from 7169 to 7174.
        /// </summary>
        Fan                                          = 7168,
        Fan_ControlPoints                            = 7169,
        Fan_SpeedLimit                               = 7170,
        Fan_TuningType                               = 7171,
        /// <summary>
        /// FanTuningType (7172) and Fan_TuningType (7171) are different values, as are
        /// FanSpeedLimit (7173) and Fan_SpeedLimit (7170). A switch on one of a pair will not match
        /// the other, and the same holds for Overclocking_GpuTuningType (6433) and GpuTuningType
        /// (6435).
        /// </summary>
        FanTuningType                                = 7172,
        FanSpeedLimit                                = 7173,
        FanCurve                                     = 7174,

        /// <summary>
        /// Notification block, 9 × 1024.
        /// </summary>
        Notification                                 = 9216,
        Notification_Sort                            = 9217,

        /// <summary>
        /// Settings block, 10 × 1024, split into sub-blocks 128 apart: System at 10240 + 128 =
        /// 10368, Preferences at + 256 = 10496, Support at + 384 = 10624 and About at + 512 =
        /// 10752. Each sub-block's entries count up from its base plus one.
        /// </summary>
        Settings                                     = 10240,
        SettingsSystem                               = 10368,
        SettingsSystem_ViewDriverReleaseNotes        = 10369,
        SettingsSystem_ExpandContractSection         = 10370,
        SettingsSystem_OpenOSPowerSettings           = 10371,

        SettingsPreferences                          = 10496,
        SettingsPreferences_ResetAllSettings         = 10497,
        SettingsPreferences_ApplicationLanguage      = 10498,
        SettingsPreferences_OverlayEnabled           = 10499,
        SettingsPreferences_OpenOSTextSizing         = 10500,
        SettingsPreferences_TextScalingFactor        = 10501,
        SettingsPreferences_SystemTrayIcon           = 10502,
        SettingsPreferences_ApplicationTheme         = 10503,
        SettingsPreferences_CustomizeMenuDrivers     = 10504,
        SettingsPreferences_CustomizeMenuProfiles    = 10505,
        SettingsPreferences_CustomizeMenuGraphics    = 10506,
        SettingsPreferences_CustomizeMenuDisplay     = 10507,
        SettingsPreferences_CustomizeMenuPerformance = 10508,
        SettingsPreferences_CustomizeMenuVideo       = 10509,
        SettingsPreferences_CustomizeMenuCommunity   = 10510,
        SettingsPreferences_CustomizeMenuNotifications       = 10511,
        /// <summary>
        /// Preferences entries run from 10497 to 10512, 16 values, well inside the 128 that the
        /// next sub-block leaves free.
        /// </summary>
        SettingsPreferences_AllowDataCollectionEnabled       = 10512,

        SettingsSupport                              = 10624,
        SettingsSupport_OpenLink                     = 10625,
        SettingsSupport_SendBugReport                = 10626,

        SettingsAbout                                = 10752,
        SettingsAbout_License                        = 10753,

        /// <summary>
        /// Video block, 11 × 1024, one unbroken run from 11265 to 11284 across the color-correction
        /// groups.
        /// </summary>
        Video                                        = 11264,
        Video_ResetAllSettings                       = 11265,
        Video_FilmModeDetection                      = 11266,
        Video_NoiseReduction                         = 11267,
        Video_NoiseReductionAutoDetect               = 11268,
        Video_Sharpness                              = 11269,
        Video_AdaptiveContrastEnhancement            = 11270,
        Video_SuperResolution                        = 11271,

        Video_StandardColorCorrection                = 11272,
        Video_StandardColorCorrectionBrightness      = 11273,
        Video_StandardColorCorrectionContrast        = 11274,
        Video_StandardColorCorrectionHue             = 11275,
        Video_StandardColorCorrectionSaturation      = 11276,

        Video_TotalColorCorrection                   = 11277,
        Video_TotalColorCorrectionRed                = 11278,
        Video_TotalColorCorrectionGreen              = 11279,
        Video_TotalColorCorrectionBlue               = 11280,
        Video_TotalColorCorrectionYellow             = 11281,
        Video_TotalColorCorrectionCyan               = 11282,
        Video_TotalColorCorrectionMagenta            = 11283,

        Video_SkinToneEnhancement                    = 11284,

        /// <summary>
        /// Metrics block, 12 × 1024, with sub-blocks MetricsSelect at 12288 + 128 = 12416 and
        /// MetricsOptions at 12288 + 256 = 12544.
        /// </summary>
        Metrics                                      = 12288,

        MetricsSelect                                = 12416,
        MetricsSelect_Metric                         = 12417,
        MetricsSelect_Reset                          = 12418,

        MetricsOptions                               = 12544,
        MetricsOptions_Reset                         = 12545,

        /// <summary>
        /// Snapshot block, 13 × 1024. SnapshotEnd and the two TelemetrySnapshotStart_ codes take
        /// the next three values, 13313 to 13315, whatever their prefix.
        /// </summary>
        Snapshot                                     = 13312,
        SnapshotEnd                                  = 13313,
        TelemetrySnapshotStart_SupportedDevice_PerformanceTuningGpus = 13314,
        TelemetrySnapshotStart_SupportedDevice_FanAndThermal         = 13315,

        /// <summary>
        /// Service is 14 × 1024.
        /// </summary>
        Service_OnShutdown                           = 14337,
        /// <summary>
        /// Test takes block 63, 63 × 1024 = 64512, the last block below 65536. DeviceMessage is 1
        /// &lt;&lt; 16 = 65536, one bit above every code here, so it can be ored in and masked out
        /// without touching a code: DeviceMessage | Display = 65536 + 1024 = 66560, and 66560 &amp;
        /// ~DeviceMessage gives 1024 back.
        /// </summary>
        Test                                         = 64512,

        /// <summary>
        /// A flag above every block's codes: ored with an area's code, it marks a device's record
        /// in that area (e.g. DeviceMessage | Display is one display's snapshot).
        /// </summary>
        DeviceMessage                                = 1UL << 16
    }

    /// <summary>
    /// Values are implicit, Started = 0 onwards, so inserting a member renumbers all later ones;
    /// new members go at the end.
    /// </summary>
    public enum TelemetryStatus
    {
        /// <summary>
        /// Started is 0, so default(TelemetryStatus), and any field never assigned, reads as
        /// Started.
        /// </summary>
        Started,
        Stopped,
        Suspended,
        Resumed,
        Entered,
        Exited,
        Enabled,
        Disabled,
        /// <summary>
        /// Get is 8 and Set is 9.
        /// </summary>
        Get,
        Set,
        Triggered,
        Event,
        Modified,
        Value,
        InProgress,
        Completed,
        Invoked,
        Success,
        Closed,
        Preliminary,
        /// <summary>
        /// NestedMessage is 20.
        /// </summary>
        NestedMessage,
        Final,
        /// <summary>
        /// Begin, Data and End are 22, 23 and 24; End is the highest value.
        /// </summary>
        Begin,
        Data,
        End,
    }
}
