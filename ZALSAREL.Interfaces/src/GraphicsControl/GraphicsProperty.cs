using System.Collections.ObjectModel;
using System.Text.Json.Serialization;

namespace ZALSAREL.GraphicsControl
{
    #region Enumerations

    /// <summary>
    /// Enumeration of all supported property Ids
    /// </summary>
    public enum GraphicsPropertyId
    {
        /// <summary>
        /// Sentinel outside every group range. Every real Id is zero or positive, so -1 can never
        /// clash with an auto-numbered member.
        /// </summary>
        Invalid = -1,

        /// <summary>
        /// Each group starts at an explicit base and the members after it count up by one. For
        /// example, Adapter_Name is 5 and DisplayColor_Initialize is 0x1001. Adding or moving a
        /// member in the middle of a group renumbers every later member of that group. Append new
        /// members at the end of their group instead.
        /// </summary>
        Adapter_Id = 0,
        Adapter_PersistentId,
        Adapter_PciDeviceId,
        Adapter_DriverVersion,
        Adapter_Type,
        Adapter_Name,
        Adapter_FormattedName,
        Adapter_PowerState,

        /// <summary>
        /// Group bases are 0x1000 apart, so a group can hold at most 4096 members before it runs
        /// into the next base. This group currently ends at 0x1016.
        /// </summary>
        DisplayColor_Reset = 0x1000,
        DisplayColor_Initialize,
        DisplayColor_BrightnessMode,
        DisplayColor_BrightnessAll,
        DisplayColor_BrightnessR,
        DisplayColor_BrightnessG,
        DisplayColor_BrightnessB,
        DisplayColor_ContrastMode,
        DisplayColor_ContrastAll,
        DisplayColor_ContrastR,
        DisplayColor_ContrastG,
        DisplayColor_ContrastB,
        DisplayColor_GammaMode,
        DisplayColor_GammaAll,
        DisplayColor_GammaR,
        DisplayColor_GammaG,
        DisplayColor_GammaB,
        DisplayColor_Hue,
        DisplayColor_Saturation,
        DisplayColor_ColorDepthSupportedFlags,
        DisplayColor_ColorDepth,
        DisplayColor_PixelFormatSupportedFlags,
        DisplayColor_PixelFormat,

        /// <summary>
        /// This base is 0x3000. 0x2000 belongs to DisplayInfo, which is listed further down. The
        /// bases are not in source order, so check for a clash with any base, wherever it appears,
        /// before choosing a new one.
        /// </summary>
        DisplayGeneral_Reset = 0x3000,
        DisplayGeneral_ScalingTypeSupportedFlags,
        DisplayGeneral_ScalingType,
        DisplayGeneral_PreferredScaling,
        DisplayGeneral_CustomScalingX,
        DisplayGeneral_CustomScalingY,
        DisplayGeneral_VRRModeSupportedFlags,
        DisplayGeneral_VRRMode,
        DisplayGeneral_QuantizationRangeModeSupportedFlags,
        DisplayGeneral_QuantizationRangeMode,
        DisplayGeneral_TextContentSupportedFlags,
        DisplayGeneral_TextContentType,
        DisplayGeneral_SettingsReset,
        DisplayGeneral_Hdr10Plus,

        DisplayPower_Reset = 0x4000,
        DisplayPower_DisplayPowerSavingsTechnologyDC,
        DisplayPower_DisplayPowerSavingsTechnologyAC,
        DisplayPower_ExtraPowerSavingsMode,
        DisplayPower_PsrMode,
        DisplayPower_LaceInfo,
        DisplayPower_Ubrr,
        DisplayPower_Audio,
        DisplayPower_PsrVersion,

        DisplayCombine_Reset = 0x5000,
        DisplayCombine_DisplayOperation,
        DisplayCombine_DisplayArrangement,
        DisplayCombine_DisplaySquareArrangementSupported,
        DisplayCombine_DisplayChildSelection,
        DisplayCombine_DisplayChildSelectionOperation,
        DisplayCombine_DisplayPosX,
        DisplayCombine_DisplayPosY,
        DisplayCombine_DisplayChildOrientation,
        DisplayCombine_SelectDisplay,
        DisplayCombine_DisplayChildCount,
        DisplayCombine_DisplayChildFlipped,
        DisplayCombine_DisplayChildWidth,
        DisplayCombine_DisplayChildHeight,
        DisplayCombine_DisplayChildInfo,
        DisplayCombine_DisplaysSupported,

        /// <summary>
        /// Its base, 0x2000, lies between DisplayColor (0x1000) and DisplayGeneral (0x3000), even
        /// though it is declared after DisplayCombine. The numeric ranges still do not overlap.
        /// </summary>
        DisplayInfo_Id = 0x2000,
        DisplayInfo_Name,
        DisplayInfo_IsActive,
        DisplayInfo_IsPrimary,
        DisplayInfo_IsLaptopPanel,
        DisplayInfo_ConnectorType,
        DisplayInfo_IsHdcpSupported,
        DisplayInfo_IsFourKSupported,
        DisplayInfo_HdrState,
        DisplayInfo_CurrentResolutionX,
        DisplayInfo_CurrentResolutionY,
        DisplayInfo_IsDisplayFlipped,
        DisplayInfo_IsCombineDisplaySupported,
        DisplayInfo_IsDisplaySelected,
        DisplayInfo_IsIntel,
        DisplayInfo_IsCombined,
        DisplayInfo_Dimensions,
        DisplayInfo_VrrAvailableRefreshRates,
        DisplayInfo_VrrCurrentRefreshRates,

        /// <summary>
        /// From here on, each group takes the next 0x1000 step, except for the PCI groups below.
        /// </summary>
        Ecc_CurrentState = 0x6000,
        Ecc_PendingState,

        Fan_ControlPoints = 0x7000,
        Fan_SpeedLimit,

        Feature_64BitAtomics = 0x8000,
        Feature_AdaptiveSyncPlus,
        Feature_AdaptiveTessellation,
        Feature_AnisotropicFiltering,
        Feature_AppCompatibilityProfiles,
        Feature_AppPerformanceProfiles,
        Feature_Cmaa,
        Feature_EnduranceGaming,
        Feature_EnduranceGamingMode,
        Feature_FrameLimit,
        Feature_FramePacing,
        Feature_FrameSynchronization,
        Feature_GlobalOrPerApp,
        Feature_ImageScaling,
        Feature_ImageSharpening,
        Feature_Msaa,
        Feature_TextureFiltering,
        Feature_Vrr,
        Feature_LowLatencyMode,
        Feature_FrameGeneration,
        Feature_ShaderCache,

        Info_PCIVendorID = 0x9000,
        Info_PCIDeviceID,
        Info_PCIRevisionID,
        Info_PCISubSysID,
        Info_PCISubSysVendorID,
        Info_NumEUsPerSubSlice,
        Info_NumSubSlicesPerSlice,
        Info_NumSlices,
        Info_XeCores,
        Info_Frequency,
        Info_DriverVersion,
        Info_DeviceName,
        Info_FirmwareVersion,

        Led_On = 0xA000,
        Led_Pwm,
        Led_IntensityRed,
        Led_IntensityGreen,
        Led_IntensityBlue,

        MemoryBandwidth_MaxBandwidth = 0xB000,
        MemoryBandwidth_Timestamp,
        MemoryBandwidth_ReadCounter,
        MemoryBandwidth_WriteCounter,
       
        MemoryCharacteristics_Type = 0xC000,
        MemoryCharacteristics_Location,
        MemoryCharacteristics_PhysicalSize,
        MemoryCharacteristics_BusWidth,
        MemoryCharacteristics_NumChannels,

        MemorySize_Free = 0xD000,
        MemorySize_Total,

        Overclocking_Waiver = 0xE000,
        Overclocking_GpuFrequencyOffset,
        Overclocking_GpuPerformanceBoost,
        Overclocking_GpuVoltageOffset,
        Overclocking_GpuPowerLimit,
        Overclocking_GpuTemperatureLimit,
        Overclocking_GpuVoltageFrequencyCurve,
        Overclocking_VramFrequencyOffset,
        Overclocking_VramVoltageOffset,
        Overclocking_VramMemSpeedLimit,
        Overclocking_Reset,

        PciAddress_Domain = 0xF000,
        PciAddress_Bus,
        PciAddress_Device,
        PciAddress_Function,

        /// <summary>
        /// PciMaxSpeed, PciConfiguredSpeed, PciELinkSpeed and PciReBar occupy 0x10000 to 0x13000,
        /// but they are declared in the order 0x10000, 0x11000, 0x13000, 0x12000.
        /// </summary>
        PciMaxSpeed_Generation = 0x10000,
        PciMaxSpeed_Lanes,
        PciMaxSpeed_MaxBandwidth,

        PciConfiguredSpeed_Generation = 0x11000,
        PciConfiguredSpeed_Lanes,
        PciConfiguredSpeed_MaxBandwidth,

        /// <summary>
        /// This base is 0x13000 even though it is declared before 0x12000. Members added here count
        /// up from 0x13000, not from the previous line.
        /// </summary>
        PciReBar_Supported = 0x13000,
        PciReBar_Enabled,

        /// <summary>
        /// This base is 0x12000, which is below PciReBar above it. The group ends at 0x12001, well
        /// short of 0x13000.
        /// </summary>
        PciELinkSpeed_Status = 0x12000,
        PciELinkSpeed_Update,

        /// <summary>
        /// This group has the most members, ending at 0x14019. That is still far below the next
        /// base, 0x15000.
        /// </summary>
        PowerTelemetry_GpuPowerLimited = 0x14000,
        PowerTelemetry_GpuTemperatureLimited,
        PowerTelemetry_GpuCurrentLimited,
        PowerTelemetry_GpuVoltageLimited,
        PowerTelemetry_GpuUtilizationLimited,
        PowerTelemetry_VramPowerLimited,
        PowerTelemetry_VramTemperatureLimited,
        PowerTelemetry_VramCurrentLimited,
        PowerTelemetry_VramVoltageLimited,
        PowerTelemetry_VramUtilizationLimited,
        PowerTelemetry_TimeStamp,
        PowerTelemetry_GpuEnergyCounter,
        PowerTelemetry_GpuVoltage,
        PowerTelemetry_GpuCurrentClockFrequency,
        PowerTelemetry_GpuCurrentTemperature,
        PowerTelemetry_GlobalActivityCounter,
        PowerTelemetry_RenderComputeActivityCounter,
        PowerTelemetry_MediaActivityCounter,
        PowerTelemetry_VramEnergyCounter,
        PowerTelemetry_VramVoltage,
        PowerTelemetry_VramCurrentClockFrequency,
        PowerTelemetry_VramCurrentEffectiveFrequency,
        PowerTelemetry_VramReadBandwidthCounter,
        PowerTelemetry_VramWriteBandwidthCounter,
        PowerTelemetry_VramCurrentTemperature,
        PowerTelemetry_TotalCardEnergyCounter,

        SharedMemory_RebootRequired = 0x15000,
        SharedMemory_DeleteValue,
        SharedMemory_UserValue,
        SharedMemory_SystemValue,
        SharedMemory_TotalBytes,

        Video_FilmModeDetection = 0x16000,
        Video_NoiseReduction,
        Video_NoiseReductionAutoDetect,
        Video_Sharpness,
        Video_AdaptiveContrastEnhancement,
        Video_SuperResolution,
        Video_StandardColorCorrection,
        Video_StandardColorCorrectionBrightness,
        Video_StandardColorCorrectionContrast,
        Video_StandardColorCorrectionHue,
        Video_StandardColorCorrectionSaturation,
        Video_TotalColorCorrection,
        Video_TotalColorCorrectionRed,
        Video_TotalColorCorrectionGreen,
        Video_TotalColorCorrectionBlue,
        Video_TotalColorCorrectionYellow,
        Video_TotalColorCorrectionCyan,
        Video_TotalColorCorrectionMagenta,
        Video_SkinToneEnhancement,

        /// <summary>
        /// Highest base in use. A new group needs a base above 0x17000 and must not reuse any base
        /// listed above.
        /// </summary>
        Mock_Property = 0x17000,
    }

    /// <summary>
    /// Additional metadata for each property
    /// </summary>
    public enum GraphicsPropertyMetadata
    {
        /// <summary>
        /// Name of executable file for a particular application (i.e. SOTTR.exe, MyGame.exe, etc.)
        /// </summary>
        AppExeName,

        /// <summary>
        /// Collection of executable file names for a particular application.
        /// </summary>
        AppExeNames,

        /// <summary>
        /// Type of per application support enabled for a property
        /// </summary>
        PerAppSupport,

        /// <summary>
        /// Defines the measurement, measurement type, or measurement unit that a property's value represents.
        /// Default is 'Undefined'.
        /// </summary>
        Units,
    }

    /// <summary>
    /// Indicates if a property/feature is valid for hotkey support.
    /// </summary>
    public enum HotkeyValidity
    {
        /// <summary>
        /// Unknown
        /// </summary>
        None = 0,

        /// <summary>
        /// Valid
        /// </summary>
        Valid,

        /// <summary>
        /// In use
        /// </summary>
        InUse,

        /// <summary>
        /// Invalid
        /// </summary>
        Invalid,

        /// <summary>
        /// Removed
        /// </summary>
        Removed,
    }

    /// <summary>
    /// A property value with a pre-defined display name, allowing the CUI to localize the display name.
    /// </summary>
    public enum GraphicsPropertyValueName
    {
        /// <summary>
        /// No explicit values, so each name's number is its position: Auto is 0, Default is 1, and
        /// so on. Reordering or inserting members changes the number behind every later name.
        /// Append new names at the end.
        /// </summary>
        Auto,
        Default,
        Disabled,
        On,
        Off,
        Override,
        Balanced,
        Performance,
        Quality,
        Compatibility,
        Filtering2x,
        Filtering3x,
        Filtering4x,
        Filtering8x,
        Filtering16x,
        FilterInteger,
        FilterNearestNeighbor,
        /// <summary>
        /// None is 15 here, not 0. The default value of this enum is Auto.
        /// </summary>
        None,
        PerApp,
        Global,
        BatteryEfficiency,
        ForcedVSyncOff,
    }

    /// <summary>
    /// Defines the measurement, measurement type, or measurement unit that a property's value represents.
    /// Default is 'Undefined'.
    /// </summary>
    public enum GraphicsUnit
    {
        /// <summary>
        /// Property has not been assigned a unit, or unit is not applicable to the property.
        /// </summary>
        Undefined = -1,

        /// <summary>
        /// Mega Hertz
        /// </summary>
        MHz = 0,

        /// <summary>
        /// Giga Transfers per second
        /// </summary>
        GTs,

        /// <summary>
        /// Mega Transfers per second
        /// </summary>
        MTs,

        /// <summary>
        /// Volts
        /// </summary>
        Volts,

        /// <summary>
        /// Watts
        /// </summary>
        Watts,

        /// <summary>
        /// Celsius
        /// </summary>
        Celsius,

        /// <summary>
        /// Joules
        /// </summary>
        Joules,

        /// <summary>
        /// Seconds
        /// </summary>
        Seconds,

        /// <summary>
        /// Bytes
        /// </summary>
        Bytes,

        /// <summary>
        /// Fan rotations per minute (RPM)
        /// </summary>
        Rpm,

        /// <summary>
        /// Milliwatts
        /// </summary>
        MilliWatts,

        /// <summary>
        /// Percent (1/100)
        /// </summary>
        Percent,

        /// <summary>
        /// Gigabits per second
        /// </summary>
        Gbps,

        /// <summary>
        /// Millivolts
        /// </summary>
        MilliVolts,

        /// <summary>
        /// Megabytes per second
        /// </summary>
        MBps,

        /// <summary>
        /// Bytes per second
        /// </summary>
        Bps,

        // The units the native library reports (CtlLibGraphicsExtensions.ToGraphicsUnit).
        Unit_21AB,
        Milliseconds,
        Megabits,
        Decibel,
        KilobitsPerSecond,
        MegabitsPerSecond,
        FramesPerSecond,
        Hertz,
        Degrees,
        Microseconds,
        Megabytes,
        Unit_21AD,
        NA,

        /// <summary>
        /// Unitless multiple - a value expressed as how many times a reference value,
        /// such as a default or base value
        /// </summary>
        Multiple,

        // used for iteration
        Min = MHz,
        /// <summary>
        /// Max must always name the last unit. If a unit is added after Multiple, move Max to it,
        /// or iteration from Min to Max will skip the new unit. Undefined, at -1, lies below Min
        /// and is never reached by that loop.
        /// </summary>
        Max = Multiple,
    }

    #endregion

    #region IGraphicsControlFactory

    /// <summary>
    /// This interface enables access to Graphics Control API objects
    /// </summary>
    public interface IGraphicsControlFactory
    {
        /// <summary>
        /// Clears the factory's state. After this call, GraphicsController may return a different
        /// object or null.
        /// </summary>
        void Reset();
        /// <summary>
        /// Nullable. Callers must handle null when no controller is available. The controller is
        /// wrapped in ILockedResource rather than returned directly.
        /// </summary>
        ILockedResource<IGraphicsController>? GraphicsController { get; }
    }

    #endregion
}
