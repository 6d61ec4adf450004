/*
 * Extension methods on GraphicsPropertyId that answer three questions about any id: which property
 * group it belongs to, which telemetry event records a change to it, and which .NET type its value
 * has. The group is decoded arithmetically from the id's integer value, while the event and the
 * value type come from fixed switch tables. The class holds no state; the only thing its members
 * share is the shift constant used for group decoding. Both lookup tables throw
 * ArgumentOutOfRangeException for ids they do not list, and the two tables cover different sets of
 * ids, so a valid id for one call can still throw in the other.
 */
using System;
using ZALSAREL.Logging;

namespace ZALSAREL.GraphicsControl;

/// <summary>
/// Static class of extension methods, so callers write id.GetPropertyGroupId(),
/// id.GetTelemetryEvent() or id.GetValueType() on a GraphicsPropertyId value. Adding a new member
/// to GraphicsPropertyId does not update these tables; each switch that should know about the new
/// id needs its own arm, or the id falls through to the throwing default.
/// </summary>
public static class GraphicsPropertyIdExtensions
{
    /// <summary>
    /// Number of low bits that hold the value part of an id; the group number sits above them. It
    /// is public, so code that builds ids from a group and a value can use the same shift. Changing
    /// it changes the group decoded for every existing id.
    /// </summary>
    public const int PropertyGroupIdShift = 12;

    /// <summary>
    /// Recovers the group by shifting the id's integer value right by PropertyGroupIdShift, which
    /// discards the low 12 bits and keeps everything above them. For example, an id whose integer
    /// value is 0x201A (8218) gives 8218 &gt;&gt; 12 = 2, so it belongs to group 2, and every id
    /// from 0x2000 to 0x2FFF lands in that same group. The result is cast straight to
    /// GraphicsPropertyGroupId without any check, so a value with no named group member still comes
    /// back as that raw number.
    /// </summary>
    public static GraphicsPropertyGroupId GetPropertyGroupId(this GraphicsPropertyId id)
    {
        // All ids are in the format: GGGG'VVVVVVVVV'
        // Where 'GGGG' is the property group, and 'VVVVVVVVV' is the specific value.
        return (GraphicsPropertyGroupId)((int)id >> PropertyGroupIdShift);
    }

    /// <summary>
    /// Returns the telemetry event that stands for a given property, throwing for any property that
    /// has no event. Only ids that have an arm here can be logged this way: read-only or
    /// informational ids such as the Adapter_, Info_, Memory and PowerTelemetry families, and the
    /// DisplayColor gamma ids, are not listed, so calling this for them raises
    /// ArgumentOutOfRangeException. Callers must either call it only for listed ids or handle that
    /// exception.
    /// </summary>
    public static TelemetryEvent GetTelemetryEvent(this GraphicsPropertyId id)
    {
        // Mostly one id to one event, but the mapping is many-to-one in places: each
        // Video_StandardColorCorrection component (brightness, contrast, hue, saturation) reports
        // the same Video_StandardColorCorrection event as the aggregate id, and each
        // Video_TotalColorCorrection colour channel reports Video_TotalColorCorrection. So a
        // change to Video_TotalColorCorrectionCyan cannot be told apart from a change to Red by
        // its event alone. Mock_Property maps to TelemetryEvent.Test. For any id not listed, the
        // default arm throws ArgumentOutOfRangeException, passing the id's enum text as the
        // exception's parameter name.
        return id switch
        {
            GraphicsPropertyId.Feature_AdaptiveTessellation => TelemetryEvent.Graphics_AdaptiveTessellation,
            GraphicsPropertyId.Feature_AnisotropicFiltering => TelemetryEvent.Graphics_AnisotropicFiltering,
            GraphicsPropertyId.Feature_EnduranceGaming => TelemetryEvent.Graphics_EnduranceGaming,
            GraphicsPropertyId.Feature_EnduranceGamingMode => TelemetryEvent.Graphics_EnduranceGamingMode,
            GraphicsPropertyId.Feature_FrameSynchronization => TelemetryEvent.Graphics_FrameSynchronization,
            GraphicsPropertyId.Feature_GlobalOrPerApp => TelemetryEvent.Graphics_GlobalOrPerApp,
            GraphicsPropertyId.Feature_ImageScaling => TelemetryEvent.Graphics_ImageScaling,
            GraphicsPropertyId.Feature_ImageSharpening => TelemetryEvent.Graphics_ImageSharpening,
            GraphicsPropertyId.Feature_Vrr => TelemetryEvent.Graphics_Feature_Vrr,
            GraphicsPropertyId.Feature_FrameLimit => TelemetryEvent.Graphics_Feature_FrameLimit,
            GraphicsPropertyId.Feature_LowLatencyMode => TelemetryEvent.Graphics_Feature_LowLatency,
            GraphicsPropertyId.Feature_FrameGeneration => TelemetryEvent.Graphics_Feature_FrameGeneration,
            GraphicsPropertyId.Feature_ShaderCache => TelemetryEvent.Graphics_ShaderCache,

            GraphicsPropertyId.Led_On => TelemetryEvent.Graphics_Led_On,
            GraphicsPropertyId.Led_Pwm => TelemetryEvent.Graphics_Led_Pwm,
            GraphicsPropertyId.Led_IntensityRed => TelemetryEvent.Graphics_Led_IntensityRed,
            GraphicsPropertyId.Led_IntensityGreen => TelemetryEvent.Graphics_Led_IntensityGreen,
            GraphicsPropertyId.Led_IntensityBlue => TelemetryEvent.Graphics_Led_IntensityBlue,

            GraphicsPropertyId.SharedMemory_UserValue => TelemetryEvent.Graphics_SharedMemory_Percent,

            GraphicsPropertyId.Ecc_CurrentState => TelemetryEvent.Graphics_Ecc_CurrentState,
            GraphicsPropertyId.Ecc_PendingState => TelemetryEvent.Graphics_Ecc_PendingState,

            GraphicsPropertyId.Overclocking_GpuFrequencyOffset => TelemetryEvent.Overclocking_GpuFrequencyOffset,
            GraphicsPropertyId.Overclocking_GpuPerformanceBoost => TelemetryEvent.Overclocking_GpuPerformanceBoost,
            GraphicsPropertyId.Overclocking_GpuVoltageOffset => TelemetryEvent.Overclocking_GpuVoltageOffset,
            GraphicsPropertyId.Overclocking_GpuTemperatureLimit => TelemetryEvent.Overclocking_TemperatureLimit,
            GraphicsPropertyId.Overclocking_GpuPowerLimit => TelemetryEvent.Overclocking_PowerLimit,
            GraphicsPropertyId.Overclocking_GpuVoltageFrequencyCurve => TelemetryEvent.Overclocking_VoltageFrequencyCurve,
            GraphicsPropertyId.Overclocking_VramFrequencyOffset => TelemetryEvent.Overclocking_VramFrequencyOffset,
            GraphicsPropertyId.Overclocking_VramMemSpeedLimit => TelemetryEvent.Overclocking_VramMemSpeedLimit,
            GraphicsPropertyId.Overclocking_VramVoltageOffset => TelemetryEvent.Overclocking_VramVoltageOffset,
            GraphicsPropertyId.Overclocking_Waiver => TelemetryEvent.Overclocking_Waiver,
            GraphicsPropertyId.Overclocking_Reset => TelemetryEvent.Overclocking_Reset,

            GraphicsPropertyId.DisplayColor_Reset => TelemetryEvent.Display_Reset_Color,
            GraphicsPropertyId.DisplayColor_BrightnessMode => TelemetryEvent.Display_BrightnessMode,
            GraphicsPropertyId.DisplayColor_BrightnessAll => TelemetryEvent.Display_BrightnessAll,
            GraphicsPropertyId.DisplayColor_BrightnessR => TelemetryEvent.Display_BrightnessR,
            GraphicsPropertyId.DisplayColor_BrightnessG => TelemetryEvent.Display_BrightnessG,
            GraphicsPropertyId.DisplayColor_BrightnessB => TelemetryEvent.Display_BrightnessB,
            GraphicsPropertyId.DisplayColor_ContrastMode => TelemetryEvent.Display_ContrastMode,
            GraphicsPropertyId.DisplayColor_ContrastAll => TelemetryEvent.Display_ContrastAll,
            GraphicsPropertyId.DisplayColor_ContrastR => TelemetryEvent.Display_ContrastR,
            GraphicsPropertyId.DisplayColor_ContrastG => TelemetryEvent.Display_ContrastG,
            GraphicsPropertyId.DisplayColor_ContrastB => TelemetryEvent.Display_ContrastB,
            GraphicsPropertyId.DisplayColor_Hue => TelemetryEvent.Display_Hue,
            GraphicsPropertyId.DisplayColor_Saturation => TelemetryEvent.Display_Saturation,
            GraphicsPropertyId.DisplayColor_ColorDepth => TelemetryEvent.Display_ColorDepth,
            GraphicsPropertyId.DisplayColor_PixelFormat => TelemetryEvent.Display_PixelFormat,

            GraphicsPropertyId.DisplayGeneral_Reset => TelemetryEvent.Display_Reset_General,
            GraphicsPropertyId.DisplayGeneral_ScalingType => TelemetryEvent.Display_ScalingType,
            GraphicsPropertyId.DisplayGeneral_CustomScalingX => TelemetryEvent.Display_CustomScalingX,
            GraphicsPropertyId.DisplayGeneral_CustomScalingY => TelemetryEvent.Display_CustomScalingY,
            GraphicsPropertyId.DisplayGeneral_VRRMode => TelemetryEvent.Display_Vrr,
            GraphicsPropertyId.DisplayGeneral_QuantizationRangeMode => TelemetryEvent.Display_QuantizationRanageMode,
            GraphicsPropertyId.DisplayGeneral_TextContentType => TelemetryEvent.Display_TextContentType,
            GraphicsPropertyId.DisplayGeneral_Hdr10Plus => TelemetryEvent.Display_HDR10Plus,

            GraphicsPropertyId.DisplayCombine_DisplayArrangement => TelemetryEvent.Display_CombineDisplay,
            GraphicsPropertyId.DisplayCombine_DisplayChildSelection => TelemetryEvent.Display_DisplayChildSelection,
            GraphicsPropertyId.DisplayCombine_DisplayChildSelectionOperation => TelemetryEvent.Display_DisplayChildSelectionOperation,
            GraphicsPropertyId.DisplayCombine_SelectDisplay => TelemetryEvent.Display_SelectDisplay,
            GraphicsPropertyId.DisplayCombine_DisplayOperation => TelemetryEvent.Display_CombineDisplayOperation,
            GraphicsPropertyId.DisplayCombine_DisplayPosX => TelemetryEvent.Display_DisplayChildPosX,
            GraphicsPropertyId.DisplayCombine_DisplayPosY => TelemetryEvent.Display_DisplayChildPosY,
            GraphicsPropertyId.DisplayCombine_DisplayChildOrientation => TelemetryEvent.Display_ChildOrientation,

            GraphicsPropertyId.DisplayPower_Reset => TelemetryEvent.DisplayPower_Reset,
            GraphicsPropertyId.DisplayPower_DisplayPowerSavingsTechnologyDC => TelemetryEvent.DisplayPower_DisplayPowerSavingsTechnologyDC,
            GraphicsPropertyId.DisplayPower_DisplayPowerSavingsTechnologyAC => TelemetryEvent.DisplayPower_DisplayPowerSavingsTechnologyAC,
            GraphicsPropertyId.DisplayPower_ExtraPowerSavingsMode => TelemetryEvent.DisplayPower_ExtraPowerSavingsMode,
            GraphicsPropertyId.DisplayPower_PsrMode => TelemetryEvent.DisplayPower_PSRMode,
            GraphicsPropertyId.DisplayPower_LaceInfo => TelemetryEvent.Display_LaceInfo,

            GraphicsPropertyId.Fan_ControlPoints => TelemetryEvent.Fan_ControlPoints,
            GraphicsPropertyId.Fan_SpeedLimit => TelemetryEvent.Fan_SpeedLimit,

            GraphicsPropertyId.Video_FilmModeDetection => TelemetryEvent.Video_FilmModeDetection,
            GraphicsPropertyId.Video_NoiseReduction => TelemetryEvent.Video_NoiseReduction,
            GraphicsPropertyId.Video_NoiseReductionAutoDetect => TelemetryEvent.Video_NoiseReductionAutoDetect,
            GraphicsPropertyId.Video_Sharpness => TelemetryEvent.Video_Sharpness,
            GraphicsPropertyId.Video_AdaptiveContrastEnhancement => TelemetryEvent.Video_AdaptiveContrastEnhancement,
            GraphicsPropertyId.Video_SuperResolution => TelemetryEvent.Video_SuperResolution,
            GraphicsPropertyId.Video_StandardColorCorrection => TelemetryEvent.Video_StandardColorCorrection,
            GraphicsPropertyId.Video_StandardColorCorrectionBrightness => TelemetryEvent.Video_StandardColorCorrection,
            GraphicsPropertyId.Video_StandardColorCorrectionContrast => TelemetryEvent.Video_StandardColorCorrection,
            GraphicsPropertyId.Video_StandardColorCorrectionHue => TelemetryEvent.Video_StandardColorCorrection,
            GraphicsPropertyId.Video_StandardColorCorrectionSaturation => TelemetryEvent.Video_StandardColorCorrection,
            GraphicsPropertyId.Video_TotalColorCorrection => TelemetryEvent.Video_TotalColorCorrection,
            GraphicsPropertyId.Video_TotalColorCorrectionRed => TelemetryEvent.Video_TotalColorCorrection,
            GraphicsPropertyId.Video_TotalColorCorrectionGreen => TelemetryEvent.Video_TotalColorCorrection,
            GraphicsPropertyId.Video_TotalColorCorrectionBlue => TelemetryEvent.Video_TotalColorCorrection,
            GraphicsPropertyId.Video_TotalColorCorrectionYellow => TelemetryEvent.Video_TotalColorCorrection,
            GraphicsPropertyId.Video_TotalColorCorrectionCyan => TelemetryEvent.Video_TotalColorCorrection,
            GraphicsPropertyId.Video_TotalColorCorrectionMagenta => TelemetryEvent.Video_TotalColorCorrection,
            GraphicsPropertyId.Video_SkinToneEnhancement => TelemetryEvent.Video_SkinToneEnhancement,

            GraphicsPropertyId.Mock_Property => TelemetryEvent.Test,

            _ => throw new ArgumentOutOfRangeException($"{id}"),
        };
    }

    /// <summary>
    /// Get the value type for a given property.
    /// </summary>
    /// <param name="id">Id to check.</param>
    /// <returns>The type of value expected for this property.</returns>
    public static Type GetValueType(this GraphicsPropertyId id)
    {
        // Each arm gives the CLR type a property's value has, which callers can use to check or
        // convert values. Several ids map to object, so the type says nothing about their values.
        // Fan_ControlPoints and Overclocking_GpuVoltageFrequencyCurve map to arrays of (double X,
        // double Y) tuples. The aggregate Video_StandardColorCorrection maps to a four-float tuple
        // and Video_TotalColorCorrection to a six-uint tuple, while their per-component ids map to
        // a single float or uint. Mock_Property has no arm here even though it has a telemetry
        // event, so it reaches the default arm, which throws ArgumentOutOfRangeException named
        // after the id, as any unlisted id does.
        return id switch
        {
            GraphicsPropertyId.Adapter_Id => typeof(GraphicsAdapterId),
            GraphicsPropertyId.Adapter_PersistentId => typeof(ulong),
            GraphicsPropertyId.Adapter_PciDeviceId => typeof(uint),
            GraphicsPropertyId.Adapter_DriverVersion => typeof(string),
            GraphicsPropertyId.Adapter_Type => typeof(GraphicsAdapterType),
            GraphicsPropertyId.Adapter_Name => typeof(string),
            GraphicsPropertyId.Adapter_FormattedName => typeof(string),
            GraphicsPropertyId.Adapter_PowerState => typeof(ZALSAREL.Platform.DeviceConfigPowerState),

            GraphicsPropertyId.DisplayColor_Reset => typeof(int),
            GraphicsPropertyId.DisplayColor_Initialize => typeof(object),
            GraphicsPropertyId.DisplayColor_BrightnessMode => typeof(object),
            GraphicsPropertyId.DisplayColor_BrightnessAll => typeof(double),
            GraphicsPropertyId.DisplayColor_BrightnessR => typeof(double),
            GraphicsPropertyId.DisplayColor_BrightnessG => typeof(double),
            GraphicsPropertyId.DisplayColor_BrightnessB => typeof(double),
            GraphicsPropertyId.DisplayColor_ContrastMode => typeof(object),
            GraphicsPropertyId.DisplayColor_ContrastAll => typeof(double),
            GraphicsPropertyId.DisplayColor_ContrastR => typeof(double),
            GraphicsPropertyId.DisplayColor_ContrastG => typeof(double),
            GraphicsPropertyId.DisplayColor_ContrastB => typeof(double),
            GraphicsPropertyId.DisplayColor_GammaMode => typeof(object),
            GraphicsPropertyId.DisplayColor_GammaAll => typeof(double),
            GraphicsPropertyId.DisplayColor_GammaR => typeof(double),
            GraphicsPropertyId.DisplayColor_GammaG => typeof(double),
            GraphicsPropertyId.DisplayColor_GammaB => typeof(double),
            GraphicsPropertyId.DisplayColor_Hue => typeof(double),
            GraphicsPropertyId.DisplayColor_Saturation => typeof(double),
            GraphicsPropertyId.DisplayColor_ColorDepthSupportedFlags => typeof(object),
            GraphicsPropertyId.DisplayColor_ColorDepth => typeof(object),
            GraphicsPropertyId.DisplayColor_PixelFormatSupportedFlags => typeof(object),
            GraphicsPropertyId.DisplayColor_PixelFormat => typeof(object),

            GraphicsPropertyId.DisplayGeneral_Reset => typeof(int),
            GraphicsPropertyId.DisplayGeneral_ScalingTypeSupportedFlags => typeof(object),
            GraphicsPropertyId.DisplayGeneral_ScalingType => typeof(object),
            GraphicsPropertyId.DisplayGeneral_PreferredScaling => typeof(object),
            GraphicsPropertyId.DisplayGeneral_CustomScalingX => typeof(double),
            GraphicsPropertyId.DisplayGeneral_CustomScalingY => typeof(double),
            GraphicsPropertyId.DisplayGeneral_VRRModeSupportedFlags => typeof(object),
            GraphicsPropertyId.DisplayGeneral_VRRMode => typeof(object),
            GraphicsPropertyId.DisplayGeneral_QuantizationRangeModeSupportedFlags => typeof(object),
            GraphicsPropertyId.DisplayGeneral_QuantizationRangeMode => typeof(object),
            GraphicsPropertyId.DisplayGeneral_TextContentSupportedFlags => typeof(bool),
            GraphicsPropertyId.DisplayGeneral_TextContentType => typeof(bool),
            GraphicsPropertyId.DisplayGeneral_SettingsReset => typeof(object),
            GraphicsPropertyId.DisplayGeneral_Hdr10Plus => typeof(int),

            GraphicsPropertyId.DisplayPower_Reset => typeof(int),
            GraphicsPropertyId.DisplayPower_DisplayPowerSavingsTechnologyDC => typeof(float),
            GraphicsPropertyId.DisplayPower_DisplayPowerSavingsTechnologyAC => typeof(float),
            GraphicsPropertyId.DisplayPower_ExtraPowerSavingsMode => typeof(float),
            GraphicsPropertyId.DisplayPower_PsrMode => typeof(float),
            GraphicsPropertyId.DisplayPower_LaceInfo => typeof(float),
            GraphicsPropertyId.DisplayPower_Ubrr => typeof(object),
            GraphicsPropertyId.DisplayPower_Audio => typeof(object),

            GraphicsPropertyId.DisplayCombine_Reset => typeof(float),
            GraphicsPropertyId.DisplayCombine_DisplayOperation => typeof(object),
            GraphicsPropertyId.DisplayCombine_DisplayArrangement => typeof(object),
            GraphicsPropertyId.DisplayCombine_DisplaySquareArrangementSupported => typeof(bool),
            GraphicsPropertyId.DisplayCombine_DisplayChildSelection => typeof(double),
            GraphicsPropertyId.DisplayCombine_DisplayChildSelectionOperation => typeof(object),
            GraphicsPropertyId.DisplayCombine_DisplayPosX => typeof(double),
            GraphicsPropertyId.DisplayCombine_DisplayPosY => typeof(double),
            GraphicsPropertyId.DisplayCombine_DisplayChildOrientation => typeof(bool),
            GraphicsPropertyId.DisplayCombine_SelectDisplay => typeof(object),
            GraphicsPropertyId.DisplayCombine_DisplayChildCount => typeof(int),
            GraphicsPropertyId.DisplayCombine_DisplayChildFlipped => typeof(bool),
            GraphicsPropertyId.DisplayCombine_DisplayChildWidth => typeof(int),
            GraphicsPropertyId.DisplayCombine_DisplayChildHeight => typeof(int),
            GraphicsPropertyId.DisplayCombine_DisplayChildInfo => typeof(object),
            GraphicsPropertyId.DisplayCombine_DisplaysSupported => typeof(bool),

            GraphicsPropertyId.DisplayInfo_Id => typeof(int),
            GraphicsPropertyId.DisplayInfo_Name => typeof(string),
            GraphicsPropertyId.DisplayInfo_IsActive => typeof(bool),
            GraphicsPropertyId.DisplayInfo_IsPrimary => typeof(bool),
            GraphicsPropertyId.DisplayInfo_IsLaptopPanel => typeof(bool),
            GraphicsPropertyId.DisplayInfo_ConnectorType => typeof(string),
            GraphicsPropertyId.DisplayInfo_IsHdcpSupported => typeof(GraphicsFeatureSupport),
            GraphicsPropertyId.DisplayInfo_IsFourKSupported => typeof(GraphicsFeatureSupport),
            GraphicsPropertyId.DisplayInfo_HdrState => typeof(GraphicsFeatureSupport),
            GraphicsPropertyId.DisplayInfo_CurrentResolutionX => typeof(int),
            GraphicsPropertyId.DisplayInfo_CurrentResolutionY => typeof(int),
            GraphicsPropertyId.DisplayInfo_IsDisplayFlipped => typeof(bool),
            GraphicsPropertyId.DisplayInfo_IsCombineDisplaySupported => typeof(bool),
            GraphicsPropertyId.DisplayInfo_IsDisplaySelected => typeof(bool),
            GraphicsPropertyId.DisplayInfo_IsIntel => typeof(bool),
            GraphicsPropertyId.DisplayInfo_IsCombined => typeof(bool),
            GraphicsPropertyId.DisplayInfo_Dimensions=> typeof(Rectangle<int>),
            GraphicsPropertyId.DisplayInfo_VrrAvailableRefreshRates=> typeof(MinMax<double>),
            GraphicsPropertyId.DisplayInfo_VrrCurrentRefreshRates=> typeof(MinMax<double>),

            GraphicsPropertyId.Ecc_CurrentState => typeof(bool),
            GraphicsPropertyId.Ecc_PendingState => typeof(bool),

            GraphicsPropertyId.Fan_ControlPoints => typeof((double X, double Y)[]),
            GraphicsPropertyId.Fan_SpeedLimit => typeof(double),

            GraphicsPropertyId.Feature_64BitAtomics => typeof(uint),
            GraphicsPropertyId.Feature_AdaptiveSyncPlus => typeof(uint),
            GraphicsPropertyId.Feature_AdaptiveTessellation => typeof(int),
            GraphicsPropertyId.Feature_AnisotropicFiltering => typeof(uint),
            GraphicsPropertyId.Feature_AppCompatibilityProfiles => typeof(uint),
            GraphicsPropertyId.Feature_AppPerformanceProfiles => typeof(uint),
            GraphicsPropertyId.Feature_Cmaa => typeof(uint),
            GraphicsPropertyId.Feature_EnduranceGaming => typeof(bool),
            GraphicsPropertyId.Feature_EnduranceGamingMode => typeof(bool),
            GraphicsPropertyId.Feature_FrameLimit => typeof(int),
            GraphicsPropertyId.Feature_FramePacing => typeof(bool),
            GraphicsPropertyId.Feature_FrameSynchronization => typeof(uint),
            GraphicsPropertyId.Feature_GlobalOrPerApp => typeof(uint),
            GraphicsPropertyId.Feature_ImageScaling => typeof(uint),
            GraphicsPropertyId.Feature_ImageSharpening => typeof(int),
            GraphicsPropertyId.Feature_Msaa => typeof(uint),
            GraphicsPropertyId.Feature_TextureFiltering => typeof(int),
            GraphicsPropertyId.Feature_Vrr => typeof(uint),
            GraphicsPropertyId.Feature_LowLatencyMode => typeof(uint),
            GraphicsPropertyId.Feature_FrameGeneration => typeof(uint),
            GraphicsPropertyId.Feature_ShaderCache => typeof(bool),

            GraphicsPropertyId.Info_PCIVendorID => typeof(uint),
            GraphicsPropertyId.Info_PCIDeviceID => typeof(uint),
            GraphicsPropertyId.Info_PCIRevisionID => typeof(uint),
            GraphicsPropertyId.Info_PCISubSysID => typeof(uint),
            GraphicsPropertyId.Info_PCISubSysVendorID => typeof(uint),
            GraphicsPropertyId.Info_NumEUsPerSubSlice => typeof(uint),
            GraphicsPropertyId.Info_NumSubSlicesPerSlice => typeof(uint),
            GraphicsPropertyId.Info_NumSlices => typeof(uint),
            GraphicsPropertyId.Info_XeCores => typeof(uint),
            GraphicsPropertyId.Info_Frequency => typeof(uint),
            GraphicsPropertyId.Info_DriverVersion => typeof(Version),
            GraphicsPropertyId.Info_DeviceName => typeof(string),
            GraphicsPropertyId.Info_FirmwareVersion => typeof(Version),

            GraphicsPropertyId.Led_On => typeof(bool),
            GraphicsPropertyId.Led_Pwm => typeof(bool),
            GraphicsPropertyId.Led_IntensityRed => typeof(float),
            GraphicsPropertyId.Led_IntensityGreen => typeof(float),
            GraphicsPropertyId.Led_IntensityBlue => typeof(float),

            GraphicsPropertyId.MemoryBandwidth_MaxBandwidth => typeof(ulong),
            GraphicsPropertyId.MemoryBandwidth_Timestamp => typeof(ulong),
            GraphicsPropertyId.MemoryBandwidth_ReadCounter => typeof(ulong),
            GraphicsPropertyId.MemoryBandwidth_WriteCounter => typeof(ulong),

            GraphicsPropertyId.MemoryCharacteristics_Type => typeof(ulong),
            GraphicsPropertyId.MemoryCharacteristics_Location => typeof(ulong),
            GraphicsPropertyId.MemoryCharacteristics_PhysicalSize => typeof(ulong),
            GraphicsPropertyId.MemoryCharacteristics_BusWidth => typeof(ulong),
            GraphicsPropertyId.MemoryCharacteristics_NumChannels => typeof(ulong),

            GraphicsPropertyId.MemorySize_Free => typeof(ulong),
            GraphicsPropertyId.MemorySize_Total => typeof(ulong),

            GraphicsPropertyId.Overclocking_Waiver => typeof(bool),
            GraphicsPropertyId.Overclocking_GpuFrequencyOffset => typeof(double),
            GraphicsPropertyId.Overclocking_GpuPerformanceBoost => typeof(double),
            GraphicsPropertyId.Overclocking_GpuVoltageOffset => typeof(double),
            GraphicsPropertyId.Overclocking_GpuPowerLimit => typeof(double),
            GraphicsPropertyId.Overclocking_GpuTemperatureLimit => typeof(double),
            GraphicsPropertyId.Overclocking_GpuVoltageFrequencyCurve => typeof((double X, double Y)[]),
            GraphicsPropertyId.Overclocking_VramFrequencyOffset => typeof(double),
            GraphicsPropertyId.Overclocking_VramVoltageOffset => typeof(double),
            GraphicsPropertyId.Overclocking_VramMemSpeedLimit => typeof(double),
            GraphicsPropertyId.Overclocking_Reset => typeof(bool),

            GraphicsPropertyId.PciAddress_Domain => typeof(uint),
            GraphicsPropertyId.PciAddress_Bus => typeof(uint),
            GraphicsPropertyId.PciAddress_Device => typeof(uint),
            GraphicsPropertyId.PciAddress_Function => typeof(uint),

            GraphicsPropertyId.PciMaxSpeed_Generation => typeof(int),
            GraphicsPropertyId.PciMaxSpeed_Lanes => typeof(int),
            GraphicsPropertyId.PciMaxSpeed_MaxBandwidth => typeof(long),

            GraphicsPropertyId.PciConfiguredSpeed_Generation => typeof(int),
            GraphicsPropertyId.PciConfiguredSpeed_Lanes => typeof(int),
            GraphicsPropertyId.PciConfiguredSpeed_MaxBandwidth => typeof(long),

            GraphicsPropertyId.PciReBar_Supported => typeof(bool),
            GraphicsPropertyId.PciReBar_Enabled => typeof(bool),

            GraphicsPropertyId.PciELinkSpeed_Status => typeof(bool),
            GraphicsPropertyId.PciELinkSpeed_Update => typeof(bool),

            GraphicsPropertyId.PowerTelemetry_GpuPowerLimited => typeof(bool),
            GraphicsPropertyId.PowerTelemetry_GpuTemperatureLimited => typeof(bool),
            GraphicsPropertyId.PowerTelemetry_GpuCurrentLimited => typeof(bool),
            GraphicsPropertyId.PowerTelemetry_GpuVoltageLimited => typeof(bool),
            GraphicsPropertyId.PowerTelemetry_GpuUtilizationLimited => typeof(bool),
            GraphicsPropertyId.PowerTelemetry_VramPowerLimited => typeof(bool),
            GraphicsPropertyId.PowerTelemetry_VramTemperatureLimited => typeof(bool),
            GraphicsPropertyId.PowerTelemetry_VramCurrentLimited => typeof(bool),
            GraphicsPropertyId.PowerTelemetry_VramVoltageLimited => typeof(bool),
            GraphicsPropertyId.PowerTelemetry_VramUtilizationLimited => typeof(bool),
            GraphicsPropertyId.PowerTelemetry_TimeStamp => typeof(double),
            GraphicsPropertyId.PowerTelemetry_GpuEnergyCounter => typeof(double),
            GraphicsPropertyId.PowerTelemetry_GpuVoltage => typeof(double),
            GraphicsPropertyId.PowerTelemetry_GpuCurrentClockFrequency => typeof(double),
            GraphicsPropertyId.PowerTelemetry_GpuCurrentTemperature => typeof(double),
            GraphicsPropertyId.PowerTelemetry_GlobalActivityCounter => typeof(double),
            GraphicsPropertyId.PowerTelemetry_RenderComputeActivityCounter => typeof(double),
            GraphicsPropertyId.PowerTelemetry_MediaActivityCounter => typeof(double),
            GraphicsPropertyId.PowerTelemetry_VramEnergyCounter => typeof(double),
            GraphicsPropertyId.PowerTelemetry_VramVoltage => typeof(double),
            GraphicsPropertyId.PowerTelemetry_VramCurrentClockFrequency => typeof(double),
            GraphicsPropertyId.PowerTelemetry_VramCurrentEffectiveFrequency => typeof(double),
            GraphicsPropertyId.PowerTelemetry_VramReadBandwidthCounter => typeof(ulong),
            GraphicsPropertyId.PowerTelemetry_VramWriteBandwidthCounter => typeof(ulong),
            GraphicsPropertyId.PowerTelemetry_VramCurrentTemperature => typeof(double),
            GraphicsPropertyId.PowerTelemetry_TotalCardEnergyCounter => typeof(double),

            GraphicsPropertyId.SharedMemory_RebootRequired => typeof(bool),
            GraphicsPropertyId.SharedMemory_DeleteValue => typeof(bool),
            GraphicsPropertyId.SharedMemory_UserValue => typeof(uint),
            GraphicsPropertyId.SharedMemory_SystemValue => typeof(uint),
            GraphicsPropertyId.SharedMemory_TotalBytes => typeof(ulong),

            GraphicsPropertyId.Video_FilmModeDetection => typeof(bool),
            GraphicsPropertyId.Video_NoiseReduction => typeof(uint),
            GraphicsPropertyId.Video_NoiseReductionAutoDetect => typeof(int),
            GraphicsPropertyId.Video_Sharpness => typeof(uint),
            GraphicsPropertyId.Video_AdaptiveContrastEnhancement => typeof(uint),
            GraphicsPropertyId.Video_SuperResolution => typeof(int),
            GraphicsPropertyId.Video_StandardColorCorrection => typeof((float Brightness, float Contrast, float Hue, float Saturation)),
            GraphicsPropertyId.Video_StandardColorCorrectionBrightness => typeof(float),
            GraphicsPropertyId.Video_StandardColorCorrectionContrast => typeof(float),
            GraphicsPropertyId.Video_StandardColorCorrectionHue => typeof(float),
            GraphicsPropertyId.Video_StandardColorCorrectionSaturation => typeof(float),
            GraphicsPropertyId.Video_TotalColorCorrection => typeof((uint Red, uint Green, uint Blue, uint Yellow, uint Cyan, uint Magenta)),
            GraphicsPropertyId.Video_TotalColorCorrectionRed => typeof(uint),
            GraphicsPropertyId.Video_TotalColorCorrectionGreen => typeof(uint),
            GraphicsPropertyId.Video_TotalColorCorrectionBlue => typeof(uint),
            GraphicsPropertyId.Video_TotalColorCorrectionYellow => typeof(uint),
            GraphicsPropertyId.Video_TotalColorCorrectionCyan => typeof(uint),
            GraphicsPropertyId.Video_TotalColorCorrectionMagenta => typeof(uint),
            GraphicsPropertyId.Video_SkinToneEnhancement => typeof(uint),

            _ => throw new ArgumentOutOfRangeException($"{id}"),
        };
    }
}
