/*
 * Defines the integer ids for each device property that can be read or set. Each id packs a group
 * number above bit 12 and a per-group index into the low 12 bits.
 * DevicePropertyIdExtensions.GetPropertyGroupId undoes the packing with a right shift by
 * PropertyGroupIdShift, so that constant and the literal 12 used in every member must stay equal.
 * The extension switches GetTelemetryEvent and GetValueType each attach data to some of these ids
 * but cover different subsets, so an id defined here can still throw in either method. Because
 * both switches use the ids as case labels, two listed members with the same numeric value would
 * stop the code from compiling.
 */
namespace ZALSAREL.DeviceControl;

/// <summary>
/// Each id is built as (group &lt;&lt; 12) | index. The low 12 bits hold the index within the
/// group, and id &gt;&gt; 12 gives the group back. For example, Component is 0x10, so Component_Id
/// = 0x10 &lt;&lt; 12 = 0x10000 (65536) and Component_Name = 0x10004. The index must stay below
/// 4096 (0x1000), or it runs into the group bits and collides with another group's ids. Inside a
/// group, every index must be unique. Members are listed here grouped, not in numeric order, so
/// append new ones with the next free index for their group.
/// </summary>
public enum DevicePropertyId
{
    /// <summary>
    /// Invalid is -1, which no group can produce because every group shift gives a positive value.
    /// </summary>
    Invalid     = -1,

    /// <summary>
    /// The component group runs from 0x10000 (Component_Id) to 0x10008 (Component_MaxFrequency).
    /// </summary>
    Component_Id = (int)DevicePropertyGroupId.Component << 12 | 0,
    /// <summary>
    /// The cast binds first, then the shift, then the OR, because &lt;&lt; binds tighter than |.
    /// The OR adds the index only because the shifted group leaves the low 12 bits zero. For
    /// example, index 1 sets just bit 0.
    /// </summary>
    Component_PersistentId = (int)DevicePropertyGroupId.Component << 12 | 1,
    /// <summary>
    /// Component_PciDeviceId is a separate id from GPU_PCIDeviceID in another group. GetValueType
    /// gives both UInt32, but they are not interchangeable keys.
    /// </summary>
    Component_PciDeviceId = (int)DevicePropertyGroupId.Component << 12 | 2,
    Component_DriverVersion = (int)DevicePropertyGroupId.Component << 12 | 3,
    Component_Name = (int)DevicePropertyGroupId.Component << 12 | 4,
    Component_FormattedName = (int)DevicePropertyGroupId.Component << 12 | 5,
    /// <summary>
    /// GetValueType types the power state as DeviceConfigPowerState rather than a number, so
    /// callers cast the boxed value to that enum.
    /// </summary>
    Component_PowerState = (int)DevicePropertyGroupId.Component << 12 | 6,
    Component_Manufacturer = (int)DevicePropertyGroupId.Component << 12 | 7,
    Component_MaxFrequency = (int)DevicePropertyGroupId.Component << 12 | 8,

    /// <summary>
    /// CPU group 0x20, so these ids run from 0x20000 to 0x20002.
    /// </summary>
    CPU_NumCores = (int)DevicePropertyGroupId.CPU << 12 | 0,
    /// <summary>
    /// GetPropertyGroupId on CPU_NumThreads drops the low 12 bits, here index 1, and returns the
    /// CPU group.
    /// </summary>
    CPU_NumThreads = (int)DevicePropertyGroupId.CPU << 12 | 1,
    CPU_CacheSizeL3 = (int)DevicePropertyGroupId.CPU << 12 | 2,


    /// <summary>
    /// DisplayColor group 0x30, so the ids run from 0x30000 to 0x30016 (index 22, PixelFormat).
    /// Each *SupportedFlags entry sits just before the value it governs.
    /// </summary>
    DisplayColor_Reset = (int)DevicePropertyGroupId.DisplayColor << 12 | 0,
    /// <summary>
    /// Initialize has a value type (Object) but no GetTelemetryEvent case, unlike Reset at index 0,
    /// which maps to an event.
    /// </summary>
    DisplayColor_Initialize = (int)DevicePropertyGroupId.DisplayColor << 12 | 1,
    /// <summary>
    /// Each Mode entry is typed Object in GetValueType, while the All, R, G and B values after it
    /// are Double.
    /// </summary>
    DisplayColor_BrightnessMode = (int)DevicePropertyGroupId.DisplayColor << 12 | 2,
    DisplayColor_BrightnessAll = (int)DevicePropertyGroupId.DisplayColor << 12 | 3,
    DisplayColor_BrightnessR = (int)DevicePropertyGroupId.DisplayColor << 12 | 4,
    DisplayColor_BrightnessG = (int)DevicePropertyGroupId.DisplayColor << 12 | 5,
    DisplayColor_BrightnessB = (int)DevicePropertyGroupId.DisplayColor << 12 | 6,
    DisplayColor_ContrastMode = (int)DevicePropertyGroupId.DisplayColor << 12 | 7,
    DisplayColor_ContrastAll = (int)DevicePropertyGroupId.DisplayColor << 12 | 8,
    DisplayColor_ContrastR = (int)DevicePropertyGroupId.DisplayColor << 12 | 9,
    DisplayColor_ContrastG = (int)DevicePropertyGroupId.DisplayColor << 12 | 10,
    DisplayColor_ContrastB = (int)DevicePropertyGroupId.DisplayColor << 12 | 11,
    /// <summary>
    /// The gamma run from GammaMode to GammaB, indexes 12 to 16, has no GetTelemetryEvent case,
    /// unlike the brightness and contrast runs. All five throw there but have value types.
    /// </summary>
    DisplayColor_GammaMode = (int)DevicePropertyGroupId.DisplayColor << 12 | 12,
    DisplayColor_GammaAll = (int)DevicePropertyGroupId.DisplayColor << 12 | 13,
    DisplayColor_GammaR = (int)DevicePropertyGroupId.DisplayColor << 12 | 14,
    DisplayColor_GammaG = (int)DevicePropertyGroupId.DisplayColor << 12 | 15,
    DisplayColor_GammaB = (int)DevicePropertyGroupId.DisplayColor << 12 | 16,
    /// <summary>
    /// Hue and Saturation are Double and each records its own event.
    /// </summary>
    DisplayColor_Hue = (int)DevicePropertyGroupId.DisplayColor << 12 | 17,
    DisplayColor_Saturation = (int)DevicePropertyGroupId.DisplayColor << 12 | 18,
    /// <summary>
    /// Neither supported-flags entry in this group records an event. Only ColorDepth and
    /// PixelFormat themselves map to one.
    /// </summary>
    DisplayColor_ColorDepthSupportedFlags = (int)DevicePropertyGroupId.DisplayColor << 12 | 19,
    DisplayColor_ColorDepth = (int)DevicePropertyGroupId.DisplayColor << 12 | 20,
    DisplayColor_PixelFormatSupportedFlags = (int)DevicePropertyGroupId.DisplayColor << 12 | 21,
    DisplayColor_PixelFormat = (int)DevicePropertyGroupId.DisplayColor << 12 | 22,


    /// <summary>
    /// DisplayGeneral is 0x32, which places it after DisplayInfo (0x31) numerically even though it
    /// is listed first. DisplayGeneral_Reset = 0x32000.
    /// </summary>
    DisplayGeneral_Reset = (int)DevicePropertyGroupId.DisplayGeneral << 12 | 0,
    /// <summary>
    /// Index 1 gives the group bits plus 0x001. Like the other supported-flags ids here, this one
    /// has no telemetry event.
    /// </summary>
    DisplayGeneral_ScalingTypeSupportedFlags = (int)DevicePropertyGroupId.DisplayGeneral << 12 | 1,
    DisplayGeneral_ScalingType = (int)DevicePropertyGroupId.DisplayGeneral << 12 | 2,
    /// <summary>
    /// PreferredScaling has an Object value type but no telemetry event, unlike ScalingType before
    /// it.
    /// </summary>
    DisplayGeneral_PreferredScaling = (int)DevicePropertyGroupId.DisplayGeneral << 12 | 3,
    /// <summary>
    /// CustomScalingX and CustomScalingY are Double and each records a separate event.
    /// </summary>
    DisplayGeneral_CustomScalingX = (int)DevicePropertyGroupId.DisplayGeneral << 12 | 4,
    DisplayGeneral_CustomScalingY = (int)DevicePropertyGroupId.DisplayGeneral << 12 | 5,
    DisplayGeneral_VRRModeSupportedFlags = (int)DevicePropertyGroupId.DisplayGeneral << 12 | 6,
    DisplayGeneral_VRRMode = (int)DevicePropertyGroupId.DisplayGeneral << 12 | 7,
    /// <summary>
    /// Only the QuantizationRangeMode value records an event, not its supported-flags entry.
    /// </summary>
    DisplayGeneral_QuantizationRangeModeSupportedFlags = (int)DevicePropertyGroupId.DisplayGeneral << 12 | 8,
    DisplayGeneral_QuantizationRangeMode = (int)DevicePropertyGroupId.DisplayGeneral << 12 | 9,
    DisplayGeneral_TextContentSupportedFlags = (int)DevicePropertyGroupId.DisplayGeneral << 12 | 10,
    DisplayGeneral_TextContentType = (int)DevicePropertyGroupId.DisplayGeneral << 12 | 11,
    /// <summary>
    /// SettingsReset is a different id from DisplayGeneral_Reset at index 0. Reset is Int32 and
    /// records an event. SettingsReset is Object and has no event.
    /// </summary>
    DisplayGeneral_SettingsReset = (int)DevicePropertyGroupId.DisplayGeneral << 12 | 12,
    /// <summary>
    /// Hdr10Plus holds the last index, 13, so the next DisplayGeneral member takes 14 (0xE). It is
    /// typed Int32 rather than Boolean.
    /// </summary>
    DisplayGeneral_Hdr10Plus = (int)DevicePropertyGroupId.DisplayGeneral << 12 | 13,

    /// <summary>
    /// DisplayPower group 0x33: the ids run from 0x33000 to 0x3300B.
    /// </summary>
    DisplayPower_Reset = (int)DevicePropertyGroupId.DisplayPower << 12 | 0,
    /// <summary>
    /// The DC and AC savings entries, like the other power entries through LaceInfo, are typed
    /// Single in GetValueType.
    /// </summary>
    DisplayPower_DisplayPowerSavingsTechnologyDC = (int)DevicePropertyGroupId.DisplayPower << 12 | 1,
    DisplayPower_DisplayPowerSavingsTechnologyAC = (int)DevicePropertyGroupId.DisplayPower << 12 | 2,
    DisplayPower_ExtraPowerSavingsMode = (int)DevicePropertyGroupId.DisplayPower << 12 | 3,
    /// <summary>
    /// PsrMode and PsrVersion map to events spelled with PSR in capitals.
    /// </summary>
    DisplayPower_PsrMode = (int)DevicePropertyGroupId.DisplayPower << 12 | 4,
    DisplayPower_PsrVersion = (int)DevicePropertyGroupId.DisplayPower << 12 | 5,
    DisplayPower_LaceInfo = (int)DevicePropertyGroupId.DisplayPower << 12 | 6,
    /// <summary>
    /// Ubrr and Audio, indexes 7 and 8, have an Object value type but no telemetry event.
    /// </summary>
    DisplayPower_Ubrr = (int)DevicePropertyGroupId.DisplayPower << 12 | 7,
    DisplayPower_Audio = (int)DevicePropertyGroupId.DisplayPower << 12 | 8,
    /// <summary>
    /// The three Drivering ids carry no DisplayPower_ prefix, but their group bits are
    /// DisplayPower, so GetPropertyGroupId returns that group for indexes 9 to 11.
    /// GetTelemetryEvent maps all three, yet GetValueType has no case for them and throws.
    /// </summary>
    DriveringScheme = (int)DevicePropertyGroupId.DisplayPower << 12 | 9,
    DriveringGlobalVBoost = (int)DevicePropertyGroupId.DisplayPower << 12 | 10,
    /// <summary>
    /// Index 11 is the group's last, so a new DisplayPower member takes 12 (0xC).
    /// </summary>
    DriveringGlobalAggreessiveness = (int)DevicePropertyGroupId.DisplayPower << 12 | 11,

    /// <summary>
    /// DisplayCombine group 0x34: the ids run from 0x34000 to 0x34011 (index 17).
    /// </summary>
    DisplayCombine_Reset = (int)DevicePropertyGroupId.DisplayCombine << 12 | 0,
    /// <summary>
    /// DisplayCombine_Reset, just above, has no GetTelemetryEvent case, unlike the reset ids of the
    /// color, general and power groups. Its value type is Single.
    /// </summary>
    DisplayCombine_DisplayOperation = (int)DevicePropertyGroupId.DisplayCombine << 12 | 1,
    DisplayCombine_DisplayArrangement = (int)DevicePropertyGroupId.DisplayCombine << 12 | 2,
    /// <summary>
    /// SquareArrangementSupported is a Boolean reading and records no event.
    /// </summary>
    DisplayCombine_DisplaySquareArrangementSupported = (int)DevicePropertyGroupId.DisplayCombine << 12 | 3,
    DisplayCombine_DisplayChildSelection = (int)DevicePropertyGroupId.DisplayCombine << 12 | 4,
    DisplayCombine_DisplayChildSelectionOperation = (int)DevicePropertyGroupId.DisplayCombine << 12 | 5,
    /// <summary>
    /// PosX and PosY map to the events named DisplayChildPosX and DisplayChildPosY, which add a
    /// Child segment.
    /// </summary>
    DisplayCombine_DisplayPosX = (int)DevicePropertyGroupId.DisplayCombine << 12 | 6,
    DisplayCombine_DisplayPosY = (int)DevicePropertyGroupId.DisplayCombine << 12 | 7,
    DisplayCombine_DisplayChildBezelX = (int)DevicePropertyGroupId.DisplayCombine << 12 | 8,
    DisplayCombine_DisplayChildBezelY = (int)DevicePropertyGroupId.DisplayCombine << 12 | 9,
    /// <summary>
    /// Orientation is typed Boolean, so only two states fit in the value.
    /// </summary>
    DisplayCombine_DisplayChildOrientation = (int)DevicePropertyGroupId.DisplayCombine << 12 | 10,
    DisplayCombine_SelectDisplay = (int)DevicePropertyGroupId.DisplayCombine << 12 | 11,
    /// <summary>
    /// ChildCount through DisplaysSupported, indexes 12 to 17, have value types but no telemetry
    /// event. Child count, width and height are Int32.
    /// </summary>
    DisplayCombine_DisplayChildCount = (int)DevicePropertyGroupId.DisplayCombine << 12 | 12,
    DisplayCombine_DisplayChildFlipped = (int)DevicePropertyGroupId.DisplayCombine << 12 | 13,
    DisplayCombine_DisplayChildWidth = (int)DevicePropertyGroupId.DisplayCombine << 12 | 14,
    DisplayCombine_DisplayChildHeight = (int)DevicePropertyGroupId.DisplayCombine << 12 | 15,
    /// <summary>
    /// ChildInfo is typed Object, so GetValueType gives no structure for it.
    /// </summary>
    DisplayCombine_DisplayChildInfo = (int)DevicePropertyGroupId.DisplayCombine << 12 | 16,
    DisplayCombine_DisplaysSupported = (int)DevicePropertyGroupId.DisplayCombine << 12 | 17,

    /// <summary>
    /// DisplayInfo group 0x31: DisplayInfo_Id = 0x31000, and VrrCurrentRefreshRates = 0x31012.
    /// </summary>
    DisplayInfo_Id = (int)DevicePropertyGroupId.DisplayInfo << 12 | 0,
    /// <summary>
    /// No DisplayInfo id has a GetTelemetryEvent case, so every one throws there. All of them have
    /// a value type.
    /// </summary>
    DisplayInfo_Name = (int)DevicePropertyGroupId.DisplayInfo << 12 | 1,
    DisplayInfo_IsActive = (int)DevicePropertyGroupId.DisplayInfo << 12 | 2,
    DisplayInfo_IsPrimary = (int)DevicePropertyGroupId.DisplayInfo << 12 | 3,
    DisplayInfo_IsLaptopPanel = (int)DevicePropertyGroupId.DisplayInfo << 12 | 4,
    DisplayInfo_ConnectorType = (int)DevicePropertyGroupId.DisplayInfo << 12 | 5,
    /// <summary>
    /// The HDCP, 4K and HDR entries use DeviceFeatureSupport rather than Boolean, so their values
    /// are compared against that enum.
    /// </summary>
    DisplayInfo_IsHdcpSupported = (int)DevicePropertyGroupId.DisplayInfo << 12 | 6,
    DisplayInfo_IsFourKSupported = (int)DevicePropertyGroupId.DisplayInfo << 12 | 7,
    DisplayInfo_HdrState = (int)DevicePropertyGroupId.DisplayInfo << 12 | 8,
    /// <summary>
    /// The current resolution is two Int32 ids, X at index 9 and Y at index 10, not one combined
    /// value.
    /// </summary>
    DisplayInfo_CurrentResolutionX = (int)DevicePropertyGroupId.DisplayInfo << 12 | 9,
    DisplayInfo_CurrentResolutionY = (int)DevicePropertyGroupId.DisplayInfo << 12 | 10,
    DisplayInfo_IsDisplayFlipped = (int)DevicePropertyGroupId.DisplayInfo << 12 | 11,
    DisplayInfo_IsCombineDisplaySupported = (int)DevicePropertyGroupId.DisplayInfo << 12 | 12,
    DisplayInfo_IsDisplaySelected = (int)DevicePropertyGroupId.DisplayInfo << 12 | 13,
    DisplayInfo_IsIntel = (int)DevicePropertyGroupId.DisplayInfo << 12 | 14,
    DisplayInfo_IsCombined = (int)DevicePropertyGroupId.DisplayInfo << 12 | 15,
    DisplayInfo_Dimensions = (int)DevicePropertyGroupId.DisplayInfo << 12 | 16,
    DisplayInfo_VrrAvailableRefreshRates = (int)DevicePropertyGroupId.DisplayInfo << 12 | 17,
    /// <summary>
    /// The last index is 18 (0x12), so the next DisplayInfo member takes 19 (0x13).
    /// </summary>
    DisplayInfo_VrrCurrentRefreshRates = (int)DevicePropertyGroupId.DisplayInfo << 12 | 18,

    /// <summary>
    /// These use the Video_ prefix but belong to the VideoFeature group (0xD0). For example,
    /// Video_SkinToneEnhancement = 0xD0000 | 18 = 0xD0012.
    /// </summary>
    Video_FilmModeDetection  = (int)DevicePropertyGroupId.VideoFeature << 12 | 0,
    /// <summary>
    /// Every Video_ id from index 0 to 18 has a case in both switches, so each yields an event and
    /// a value type. NoiseReduction is UInt32, while NoiseReductionAutoDetect is Int32.
    /// </summary>
    Video_NoiseReduction = (int)DevicePropertyGroupId.VideoFeature << 12 | 1,
    Video_NoiseReductionAutoDetect = (int)DevicePropertyGroupId.VideoFeature << 12 | 2,
    Video_Sharpness = (int)DevicePropertyGroupId.VideoFeature << 12 | 3,
    Video_AdaptiveContrastEnhancement = (int)DevicePropertyGroupId.VideoFeature << 12 | 4,
    /// <summary>
    /// SuperResolution is Int32, unlike the UInt32 sharpness and contrast entries around it.
    /// </summary>
    Video_SuperResolution = (int)DevicePropertyGroupId.VideoFeature << 12 | 5,
    Video_StandardColorCorrection = (int)DevicePropertyGroupId.VideoFeature << 12 | 6,
    Video_StandardColorCorrectionBrightness = (int)DevicePropertyGroupId.VideoFeature << 12 | 7,
    Video_StandardColorCorrectionContrast = (int)DevicePropertyGroupId.VideoFeature << 12 | 8,
    Video_StandardColorCorrectionHue = (int)DevicePropertyGroupId.VideoFeature << 12 | 9,
    Video_StandardColorCorrectionSaturation = (int)DevicePropertyGroupId.VideoFeature << 12 | 10,
    /// <summary>
    /// The combined id and each of its six colour ids record separate events, so setting the
    /// combined value does not report as a single-colour change.
    /// </summary>
    Video_TotalColorCorrection = (int)DevicePropertyGroupId.VideoFeature << 12 | 11,
    Video_TotalColorCorrectionRed = (int)DevicePropertyGroupId.VideoFeature << 12 | 12,
    Video_TotalColorCorrectionGreen = (int)DevicePropertyGroupId.VideoFeature << 12 | 13,
    Video_TotalColorCorrectionBlue = (int)DevicePropertyGroupId.VideoFeature << 12 | 14,
    Video_TotalColorCorrectionYellow = (int)DevicePropertyGroupId.VideoFeature << 12 | 15,
    Video_TotalColorCorrectionCyan = (int)DevicePropertyGroupId.VideoFeature << 12 | 16,
    Video_TotalColorCorrectionMagenta = (int)DevicePropertyGroupId.VideoFeature << 12 | 17,
    Video_SkinToneEnhancement = (int)DevicePropertyGroupId.VideoFeature << 12 | 18,

    /// <summary>
    /// Fan group 0x40: 0x40000 and 0x40001.
    /// </summary>
    Fan_ControlPoints = (int)DevicePropertyGroupId.Fan << 12 | 0,
    /// <summary>
    /// SpeedLimit is a single Double, while ControlPoints is an array of Double pairs. Both map to
    /// events.
    /// </summary>
    Fan_SpeedLimit = (int)DevicePropertyGroupId.Fan << 12 | 1,

    /// <summary>
    /// Feature group 0x50, indexes 0 to 20. The next feature takes index 21 (0x50015).
    /// </summary>
    Feature_64BitAtomics = (int)DevicePropertyGroupId.Feature << 12 | 0,
    /// <summary>
    /// Eight Feature ids have no GetTelemetryEvent case and throw there: 64BitAtomics,
    /// AdaptiveSyncPlus, both profile entries, Cmaa, FramePacing, Msaa and TextureFiltering.
    /// </summary>
    Feature_AdaptiveSyncPlus = (int)DevicePropertyGroupId.Feature << 12 | 1,
    /// <summary>
    /// Value types differ within the group. AdaptiveTessellation, FrameLimit, ImageSharpening and
    /// TextureFiltering are Int32. EnduranceGaming, EnduranceGamingMode, FramePacing and
    /// ShaderCache are Boolean. The rest are UInt32.
    /// </summary>
    Feature_AdaptiveTessellation = (int)DevicePropertyGroupId.Feature << 12 | 2,
    Feature_AnisotropicFiltering = (int)DevicePropertyGroupId.Feature << 12 | 3,
    Feature_AppCompatibilityProfiles = (int)DevicePropertyGroupId.Feature << 12 | 4,
    Feature_AppPerformanceProfiles = (int)DevicePropertyGroupId.Feature << 12 | 5,
    Feature_Cmaa = (int)DevicePropertyGroupId.Feature << 12 | 6,
    Feature_EnduranceGaming = (int)DevicePropertyGroupId.Feature << 12 | 7,
    Feature_EnduranceGamingMode = (int)DevicePropertyGroupId.Feature << 12 | 8,
    Feature_FrameLimit = (int)DevicePropertyGroupId.Feature << 12 | 9,
    Feature_FramePacing = (int)DevicePropertyGroupId.Feature << 12 | 10,
    Feature_FrameSynchronization = (int)DevicePropertyGroupId.Feature << 12 | 11,
    Feature_GlobalOrPerApp = (int)DevicePropertyGroupId.Feature << 12 | 12,
    Feature_ImageScaling = (int)DevicePropertyGroupId.Feature << 12 | 13,
    Feature_ImageSharpening = (int)DevicePropertyGroupId.Feature << 12 | 14,
    Feature_Msaa = (int)DevicePropertyGroupId.Feature << 12 | 15,
    Feature_TextureFiltering = (int)DevicePropertyGroupId.Feature << 12 | 16,
    Feature_Vrr = (int)DevicePropertyGroupId.Feature << 12 | 17,
    /// <summary>
    /// LowLatencyMode maps to an event that drops the Mode suffix.
    /// </summary>
    Feature_LowLatencyMode = (int)DevicePropertyGroupId.Feature << 12 | 18,
    Feature_FrameGeneration = (int)DevicePropertyGroupId.Feature << 12 | 19,
    Feature_ShaderCache = (int)DevicePropertyGroupId.Feature << 12 | 20,

    /// <summary>
    /// GPU group 0x60: GPU_PCIVendorID = 0x60000, and GPU_Type = 0x6000D.
    /// </summary>
    GPU_PCIVendorID = (int)DevicePropertyGroupId.GPU << 12 | 0,
    /// <summary>
    /// All GPU ids are readings with value types and no event. The PCI ids and counts are UInt32.
    /// </summary>
    GPU_PCIDeviceID = (int)DevicePropertyGroupId.GPU << 12 | 1,
    GPU_PCIRevisionID = (int)DevicePropertyGroupId.GPU << 12 | 2,
    GPU_PCISubSysID = (int)DevicePropertyGroupId.GPU << 12 | 3,
    GPU_PCISubSysVendorID = (int)DevicePropertyGroupId.GPU << 12 | 4,
    /// <summary>
    /// EUs per subslice, subslices per slice and slices are three separate UInt32 ids. Any product
    /// of them is left to the caller.
    /// </summary>
    GPU_NumEUsPerSubSlice = (int)DevicePropertyGroupId.GPU << 12 | 5,
    GPU_NumSubSlicesPerSlice = (int)DevicePropertyGroupId.GPU << 12 | 6,
    GPU_NumSlices = (int)DevicePropertyGroupId.GPU << 12 | 7,
    GPU_XeCores = (int)DevicePropertyGroupId.GPU << 12 | 8,
    GPU_Frequency = (int)DevicePropertyGroupId.GPU << 12 | 9,
    GPU_DriverVersion = (int)DevicePropertyGroupId.GPU << 12 | 10,
    GPU_DeviceName = (int)DevicePropertyGroupId.GPU << 12 | 11,
    GPU_FirmwareVersion = (int)DevicePropertyGroupId.GPU << 12 | 12,
    /// <summary>
    /// GPU_Type uses GraphicsAdapterType rather than a number or string.
    /// </summary>
    GPU_Type = (int)DevicePropertyGroupId.GPU << 12 | 13,

    /// <summary>
    /// Led group 0x70: the ids run from 0x70000 to 0x70004.
    /// </summary>
    Led_On = (int)DevicePropertyGroupId.Led << 12 | 0,
    /// <summary>
    /// All five Led ids record events. On and Pwm are Boolean, and the three intensities are
    /// Single.
    /// </summary>
    Led_Pwm = (int)DevicePropertyGroupId.Led << 12 | 1,
    Led_IntensityRed = (int)DevicePropertyGroupId.Led << 12 | 2,
    Led_IntensityGreen = (int)DevicePropertyGroupId.Led << 12 | 3,
    Led_IntensityBlue = (int)DevicePropertyGroupId.Led << 12 | 4,


    /// <summary>
    /// The four memory groups 0x80 to 0x83 each start their own index at 0. For example,
    /// MemoryBandwidth_MaxBandwidth = 0x80000, MemoryCharacteristics_Type = 0x81000 and
    /// MemorySize_Total = 0x83001.
    /// </summary>
    MemoryBandwidth_MaxBandwidth = (int)DevicePropertyGroupId.MemoryBandwidth << 12 | 0,
    /// <summary>
    /// All four bandwidth entries are UInt64 readings with no telemetry event.
    /// </summary>
    MemoryBandwidth_Timestamp = (int)DevicePropertyGroupId.MemoryBandwidth << 12 | 1,
    MemoryBandwidth_ReadCounter = (int)DevicePropertyGroupId.MemoryBandwidth << 12 | 2,
    MemoryBandwidth_WriteCounter = (int)DevicePropertyGroupId.MemoryBandwidth << 12 | 3,
    /// <summary>
    /// Type and Location have their own enum value types. Size, frequency and width are unsigned
    /// integers.
    /// </summary>
    MemoryCharacteristics_Type = (int)DevicePropertyGroupId.MemoryCharacteristics << 12 | 0,
    MemoryCharacteristics_Location = (int)DevicePropertyGroupId.MemoryCharacteristics << 12 | 1,
    MemoryCharacteristics_PhysicalSize = (int)DevicePropertyGroupId.MemoryCharacteristics << 12 | 2,
    MemoryCharacteristics_BusWidth = (int)DevicePropertyGroupId.MemoryCharacteristics << 12 | 3,
    MemoryCharacteristics_NumChannels = (int)DevicePropertyGroupId.MemoryCharacteristics << 12 | 4,
    MemoryCharacteristics_ConfiguredFrequency = (int)DevicePropertyGroupId.MemoryCharacteristics << 12 | 5,
    /// <summary>
    /// MemoryEcc is the only memory group whose ids record events. Both states are Boolean.
    /// </summary>
    MemoryEcc_CurrentState = (int)DevicePropertyGroupId.MemoryEcc << 12 | 0,
    MemoryEcc_PendingState = (int)DevicePropertyGroupId.MemoryEcc << 12 | 1,
    /// <summary>
    /// Free takes index 0 and Total takes index 1, the reverse of the order the names suggest.
    /// </summary>
    MemorySize_Free = (int)DevicePropertyGroupId.MemorySize << 12 | 0,
    MemorySize_Total = (int)DevicePropertyGroupId.MemorySize << 12 | 1,

    /// <summary>
    /// Overclocking group 0x90: the ids run from Waiver at 0x90000 to Reset at 0x9000A.
    /// </summary>
    Overclocking_Waiver = (int)DevicePropertyGroupId.Overclocking << 12 | 0,
    /// <summary>
    /// All eleven Overclocking ids, indexes 0 to 10, have both an event and a value type. Waiver
    /// and Reset are Boolean, and the curve is an array of pairs. The rest are Double.
    /// </summary>
    Overclocking_GpuFrequencyOffset = (int)DevicePropertyGroupId.Overclocking << 12 | 1,
    Overclocking_GpuPerformanceBoost = (int)DevicePropertyGroupId.Overclocking << 12 | 2,
    Overclocking_GpuVoltageOffset = (int)DevicePropertyGroupId.Overclocking << 12 | 3,
    /// <summary>
    /// Like the temperature limit, the power limit event drops the Gpu part of the property name.
    /// </summary>
    Overclocking_GpuPowerLimit = (int)DevicePropertyGroupId.Overclocking << 12 | 4,
    Overclocking_GpuTemperatureLimit = (int)DevicePropertyGroupId.Overclocking << 12 | 5,
    Overclocking_GpuVoltageFrequencyCurve = (int)DevicePropertyGroupId.Overclocking << 12 | 6,
    Overclocking_VramFrequencyOffset = (int)DevicePropertyGroupId.Overclocking << 12 | 7,
    /// <summary>
    /// The Vram entries keep their Vram prefix in the event names, unlike the Gpu entries above.
    /// </summary>
    Overclocking_VramVoltageOffset = (int)DevicePropertyGroupId.Overclocking << 12 | 8,
    Overclocking_VramMemSpeedLimit = (int)DevicePropertyGroupId.Overclocking << 12 | 9,
    Overclocking_Reset = (int)DevicePropertyGroupId.Overclocking << 12 | 10,

    /// <summary>
    /// The PCI groups 0xA0 to 0xA4 each index from 0, so PciAddress_Domain = 0xA0000 and
    /// PciConfiguredSpeed_Lanes = 0xA2001.
    /// </summary>
    PciAddress_Domain = (int)DevicePropertyGroupId.PciAddress << 12 | 0,
    /// <summary>
    /// No PCI id records an event, so all of them throw in GetTelemetryEvent. The address parts are
    /// UInt32.
    /// </summary>
    PciAddress_Bus = (int)DevicePropertyGroupId.PciAddress << 12 | 1,
    PciAddress_Device = (int)DevicePropertyGroupId.PciAddress << 12 | 2,
    PciAddress_Function = (int)DevicePropertyGroupId.PciAddress << 12 | 3,

    /// <summary>
    /// MaxSpeed and ConfiguredSpeed use the same indexes 0 to 2, so matching entries differ only in
    /// their group bits. For example, the two Lanes ids both end in 0x001.
    /// </summary>
    PciMaxSpeed_Generation = (int)DevicePropertyGroupId.PciMaxSpeed << 12 | 0,
    PciMaxSpeed_Lanes = (int)DevicePropertyGroupId.PciMaxSpeed << 12 | 1,
    PciMaxSpeed_MaxBandwidth = (int)DevicePropertyGroupId.PciMaxSpeed << 12 | 2,

    PciConfiguredSpeed_Generation = (int)DevicePropertyGroupId.PciConfiguredSpeed << 12 | 0,
    /// <summary>
    /// Lanes and generation are Int32 here as well, matching the MaxSpeed entries.
    /// </summary>
    PciConfiguredSpeed_Lanes = (int)DevicePropertyGroupId.PciConfiguredSpeed << 12 | 1,
    PciConfiguredSpeed_MaxBandwidth = (int)DevicePropertyGroupId.PciConfiguredSpeed << 12 | 2,

    /// <summary>
    /// ReBar is 0xA4 and ELinkSpeed is 0xA3. The listing order does not follow the numbers.
    /// </summary>
    PciReBar_Supported = (int)DevicePropertyGroupId.PciReBar << 12 | 0,
    /// <summary>
    /// Supported and Enabled are separate Boolean ids, so support can be read without reading the
    /// current state.
    /// </summary>
    PciReBar_Enabled = (int)DevicePropertyGroupId.PciReBar << 12 | 1,

    /// <summary>
    /// Both ELinkSpeed entries, Status and Update, are Boolean.
    /// </summary>
    PciELinkSpeed_Status = (int)DevicePropertyGroupId.PciELinkSpeed << 12 | 0,
    PciELinkSpeed_Update = (int)DevicePropertyGroupId.PciELinkSpeed << 12 | 1,

    /// <summary>
    /// These use the PowerTelemetry_ prefix but belong to the Metrics group (0xB0). Indexes 0 to 25
    /// give 0xB0000 to 0xB0019.
    /// </summary>
    PowerTelemetry_GpuPowerLimited = (int)DevicePropertyGroupId.Metrics << 12 | 0,
    /// <summary>
    /// Indexes 0 to 9 are Boolean limit flags, GPU then VRAM in the same order. No PowerTelemetry
    /// id records an event.
    /// </summary>
    PowerTelemetry_GpuTemperatureLimited = (int)DevicePropertyGroupId.Metrics << 12 | 1,
    PowerTelemetry_GpuCurrentLimited = (int)DevicePropertyGroupId.Metrics << 12 | 2,
    PowerTelemetry_GpuVoltageLimited = (int)DevicePropertyGroupId.Metrics << 12 | 3,
    PowerTelemetry_GpuUtilizationLimited = (int)DevicePropertyGroupId.Metrics << 12 | 4,
    PowerTelemetry_VramPowerLimited = (int)DevicePropertyGroupId.Metrics << 12 | 5,
    PowerTelemetry_VramTemperatureLimited = (int)DevicePropertyGroupId.Metrics << 12 | 6,
    PowerTelemetry_VramCurrentLimited = (int)DevicePropertyGroupId.Metrics << 12 | 7,
    PowerTelemetry_VramVoltageLimited = (int)DevicePropertyGroupId.Metrics << 12 | 8,
    PowerTelemetry_VramUtilizationLimited = (int)DevicePropertyGroupId.Metrics << 12 | 9,
    /// <summary>
    /// This timestamp is Double, while MemoryBandwidth_Timestamp is UInt64, so the two cannot share
    /// one conversion.
    /// </summary>
    PowerTelemetry_TimeStamp = (int)DevicePropertyGroupId.Metrics << 12 | 10,
    PowerTelemetry_GpuEnergyCounter = (int)DevicePropertyGroupId.Metrics << 12 | 11,
    PowerTelemetry_GpuVoltage = (int)DevicePropertyGroupId.Metrics << 12 | 12,
    PowerTelemetry_GpuCurrentClockFrequency = (int)DevicePropertyGroupId.Metrics << 12 | 13,
    PowerTelemetry_GpuCurrentTemperature = (int)DevicePropertyGroupId.Metrics << 12 | 14,
    PowerTelemetry_GlobalActivityCounter = (int)DevicePropertyGroupId.Metrics << 12 | 15,
    PowerTelemetry_RenderComputeActivityCounter = (int)DevicePropertyGroupId.Metrics << 12 | 16,
    /// <summary>
    /// The activity and energy counters are Double despite being counters.
    /// </summary>
    PowerTelemetry_MediaActivityCounter = (int)DevicePropertyGroupId.Metrics << 12 | 17,
    PowerTelemetry_VramEnergyCounter = (int)DevicePropertyGroupId.Metrics << 12 | 18,
    PowerTelemetry_VramVoltage = (int)DevicePropertyGroupId.Metrics << 12 | 19,
    PowerTelemetry_VramCurrentClockFrequency = (int)DevicePropertyGroupId.Metrics << 12 | 20,
    PowerTelemetry_VramCurrentEffectiveFrequency = (int)DevicePropertyGroupId.Metrics << 12 | 21,
    PowerTelemetry_VramReadBandwidthCounter = (int)DevicePropertyGroupId.Metrics << 12 | 22,
    PowerTelemetry_VramWriteBandwidthCounter = (int)DevicePropertyGroupId.Metrics << 12 | 23,
    PowerTelemetry_VramCurrentTemperature = (int)DevicePropertyGroupId.Metrics << 12 | 24,
    /// <summary>
    /// The last index is 25 (0x19), so a new member in this group takes 26 (0x1A).
    /// </summary>
    PowerTelemetry_TotalCardEnergyCounter = (int)DevicePropertyGroupId.Metrics << 12 | 25,

    /// <summary>
    /// SharedMemory group 0xC0: the ids run from 0xC0000 to 0xC0005.
    /// </summary>
    SharedMemory_RebootRequired = (int)DevicePropertyGroupId.SharedMemory << 12 | 0,
    /// <summary>
    /// Only UserValue in this group records an event. RebootRequired is a Boolean reading.
    /// </summary>
    SharedMemory_UserValue = (int)DevicePropertyGroupId.SharedMemory << 12 | 1,
    SharedMemory_SystemValueCurrent = (int)DevicePropertyGroupId.SharedMemory << 12 | 2,
    SharedMemory_SystemValuePersistent = (int)DevicePropertyGroupId.SharedMemory << 12 | 3,
    SharedMemory_SystemValuePersistentMax = (int)DevicePropertyGroupId.SharedMemory << 12 | 4,
    /// <summary>
    /// TotalBytes is UInt64, while the user and system values before it are UInt32.
    /// </summary>
    SharedMemory_TotalBytes = (int)DevicePropertyGroupId.SharedMemory << 12 | 5,

    /// <summary>
    /// 0xFFF0 &lt;&lt; 12 = 0x0FFF0000 (268369920).
    /// </summary>
    Mock_Property = (int)DevicePropertyGroupId.Mock << 12 | 0
}
