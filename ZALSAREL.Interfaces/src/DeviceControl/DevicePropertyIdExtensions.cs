#pragma warning disable


using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using System;


namespace ZALSAREL.DeviceControl
{
	/// <remarks>
	/// Extension methods to obtain information about individual product <see cref="DevicePropertyId"/>s.
	/// </remarks>
	public static class DevicePropertyIdExtensions
	{

		/// <remarks><para>
		/// Number of bits by which the <see cref="DevicePropertyGroupId"/> is shifted within a <see cref="DevicePropertyId"/> value.
		/// </para></remarks>
		public const Int32 PropertyGroupIdShift = 12;

		/// <remarks>
		/// Gets the <see cref="DevicePropertyGroupId"/> of <paramref name="id"/>.
		/// </remarks>
		/// <param name="id">
		/// An <see cref="DevicePropertyId"/> value.
		/// </param>
		/// <returns>
		/// The <see cref="DevicePropertyGroupId"/> encoded in the upper bits of <paramref name="id"/>.
		/// </returns>
		public static DevicePropertyGroupId GetPropertyGroupId(this DevicePropertyId id)
		{
			// The identifier's integer value holds the group in the bits above
			// PropertyGroupIdShift, and this shift drops the low 12 bits, which hold the position
			// within the group. For example, a value of 0x3005 (12293) shifted right by 12 gives
			// 3, and so does any value from 0x3000 to 0x3FFF. Because the cast is to a signed
			// Int32, a negative value is shifted arithmetically and gives a negative group. The
			// result is cast to the enum without checking it, so a group number that no member
			// defines still comes back as a DevicePropertyGroupId rather than causing an error.
			return (DevicePropertyGroupId)((((Int32)id) >> PropertyGroupIdShift));
		}

		/// <remarks>
		/// Gets the <see cref="TelemetryEvent"/> associated with <paramref name="id"/>.
		/// </remarks>
		/// <param name="id">
		/// An <see cref="DevicePropertyId"/> value.
		/// </param>
		/// <returns>
		/// A <see cref="TelemetryEvent"/> member if any is inherently associated with <paramref name="id"/>;
		/// otherwise, throws <see cref="ArgumentOutOfRangeException"/>.
		/// </returns>
		/// <exception cref="ArgumentOutOfRangeException">Thrown if <paramref name="id"/> is not defined.</exception>
		public static TelemetryEvent GetTelemetryEvent(this DevicePropertyId id)
		{
			// Only identifiers listed here have a telemetry event. Many identifiers that
			// GetValueType does handle, such as Component_Id, the CPU_ and GPU_ identifiers, and
			// the DisplayColor_Gamma identifiers, are absent here and go to the default case.
			// Callers that do not know in advance whether an identifier is covered must be ready
			// to catch ArgumentOutOfRangeException.
			switch (id)
			{
				// Each Feature_ identifier maps one-to-one to a Graphics_ event. The event names
				// follow the identifier names except in the few cases marked below.
				case DevicePropertyId.Feature_AdaptiveTessellation:
					return TelemetryEvent.Graphics_AdaptiveTessellation;

				case DevicePropertyId.Feature_AnisotropicFiltering:
					return TelemetryEvent.Graphics_AnisotropicFiltering;

				case DevicePropertyId.Feature_EnduranceGaming:
					return TelemetryEvent.Graphics_EnduranceGaming;

				case DevicePropertyId.Feature_EnduranceGamingMode:
					return TelemetryEvent.Graphics_EnduranceGamingMode;

				case DevicePropertyId.Feature_FrameSynchronization:
					return TelemetryEvent.Graphics_FrameSynchronization;

				case DevicePropertyId.Feature_GlobalOrPerApp:
					return TelemetryEvent.Graphics_GlobalOrPerApp;

				case DevicePropertyId.Feature_ImageScaling:
					return TelemetryEvent.Graphics_ImageScaling;

				case DevicePropertyId.Feature_ImageSharpening:
					return TelemetryEvent.Graphics_ImageSharpening;

				// Vrr, FrameLimit, LowLatencyMode and FrameGeneration map to events named
				// Graphics_Feature_*, while the Feature_ identifiers above map to plain Graphics_*
				// names.
				case DevicePropertyId.Feature_Vrr:
					return TelemetryEvent.Graphics_Feature_Vrr;

				case DevicePropertyId.Feature_FrameLimit:
					return TelemetryEvent.Graphics_Feature_FrameLimit;

				case DevicePropertyId.Feature_LowLatencyMode:
					// The event name here ends in LowLatency, without the Mode suffix that the
					// identifier has.
					return TelemetryEvent.Graphics_Feature_LowLatency;

				case DevicePropertyId.Feature_FrameGeneration:
					return TelemetryEvent.Graphics_Feature_FrameGeneration;

				case DevicePropertyId.Feature_ShaderCache:
					return TelemetryEvent.Graphics_ShaderCache;

				// All four LED identifiers map to Graphics_Led_ events, so LED changes are
				// reported under the graphics event family.
				case DevicePropertyId.Led_On:
					return TelemetryEvent.Graphics_Led_On;

				case DevicePropertyId.Led_Pwm:
					return TelemetryEvent.Graphics_Led_Pwm;

				case DevicePropertyId.Led_IntensityRed:
					return TelemetryEvent.Graphics_Led_IntensityRed;

				case DevicePropertyId.Led_IntensityGreen:
					return TelemetryEvent.Graphics_Led_IntensityGreen;

				case DevicePropertyId.Led_IntensityBlue:
					return TelemetryEvent.Graphics_Led_IntensityBlue;

				// This is the only SharedMemory identifier with an event, and it maps to a name
				// ending in Percent. RebootRequired, the SystemValue identifiers and TotalBytes
				// reach the default case and throw.
				case DevicePropertyId.SharedMemory_UserValue:
					return TelemetryEvent.Graphics_SharedMemory_Percent;

				// Both ECC identifiers map to Graphics_Ecc_ events. GetValueType types both of
				// them as Boolean.
				case DevicePropertyId.MemoryEcc_CurrentState:
					return TelemetryEvent.Graphics_Ecc_CurrentState;

				case DevicePropertyId.MemoryEcc_PendingState:
					return TelemetryEvent.Graphics_Ecc_PendingState;

				// Overclocking identifiers map to Overclocking_ events with the same suffix,
				// except the GPU temperature and power limits below, whose events drop the Gpu
				// prefix.
				case DevicePropertyId.Overclocking_GpuFrequencyOffset:
					return TelemetryEvent.Overclocking_GpuFrequencyOffset;

				case DevicePropertyId.Overclocking_GpuPerformanceBoost:
					return TelemetryEvent.Overclocking_GpuPerformanceBoost;

				case DevicePropertyId.Overclocking_GpuVoltageOffset:
					return TelemetryEvent.Overclocking_GpuVoltageOffset;

				case DevicePropertyId.Overclocking_GpuTemperatureLimit:
					return TelemetryEvent.Overclocking_TemperatureLimit;

				case DevicePropertyId.Overclocking_GpuPowerLimit:
					return TelemetryEvent.Overclocking_PowerLimit;

				case DevicePropertyId.Overclocking_GpuVoltageFrequencyCurve:
					return TelemetryEvent.Overclocking_VoltageFrequencyCurve;

				case DevicePropertyId.Overclocking_VramFrequencyOffset:
					return TelemetryEvent.Overclocking_VramFrequencyOffset;

				case DevicePropertyId.Overclocking_VramMemSpeedLimit:
					return TelemetryEvent.Overclocking_VramMemSpeedLimit;

				case DevicePropertyId.Overclocking_VramVoltageOffset:
					return TelemetryEvent.Overclocking_VramVoltageOffset;

				// Waiver and Reset also raise their own events, even though GetValueType types
				// their values as Boolean and not as a tuning amount.
				case DevicePropertyId.Overclocking_Waiver:
					return TelemetryEvent.Overclocking_Waiver;

				case DevicePropertyId.Overclocking_Reset:
					return TelemetryEvent.Overclocking_Reset;

				// Display colour identifiers map to Display_ events. The gamma identifiers and the
				// DisplayColor_Initialize and SupportedFlags identifiers are not listed, so they
				// throw.
				case DevicePropertyId.DisplayColor_Reset:
					return TelemetryEvent.Display_Reset_Color;

				case DevicePropertyId.DisplayColor_BrightnessMode:
					return TelemetryEvent.Display_BrightnessMode;

				case DevicePropertyId.DisplayColor_BrightnessAll:
					return TelemetryEvent.Display_BrightnessAll;

				case DevicePropertyId.DisplayColor_BrightnessR:
					return TelemetryEvent.Display_BrightnessR;

				case DevicePropertyId.DisplayColor_BrightnessG:
					return TelemetryEvent.Display_BrightnessG;

				case DevicePropertyId.DisplayColor_BrightnessB:
					return TelemetryEvent.Display_BrightnessB;

				case DevicePropertyId.DisplayColor_ContrastMode:
					return TelemetryEvent.Display_ContrastMode;

				case DevicePropertyId.DisplayColor_ContrastAll:
					return TelemetryEvent.Display_ContrastAll;

				case DevicePropertyId.DisplayColor_ContrastR:
					return TelemetryEvent.Display_ContrastR;

				case DevicePropertyId.DisplayColor_ContrastG:
					return TelemetryEvent.Display_ContrastG;

				case DevicePropertyId.DisplayColor_ContrastB:
					return TelemetryEvent.Display_ContrastB;

				case DevicePropertyId.DisplayColor_Hue:
					return TelemetryEvent.Display_Hue;

				case DevicePropertyId.DisplayColor_Saturation:
					return TelemetryEvent.Display_Saturation;

				case DevicePropertyId.DisplayColor_ColorDepth:
					return TelemetryEvent.Display_ColorDepth;

				case DevicePropertyId.DisplayColor_PixelFormat:
					return TelemetryEvent.Display_PixelFormat;

				// Like DisplayColor_Reset above, this reset maps to its own event,
				// Display_Reset_General, so the two kinds of reset can be told apart in telemetry.
				case DevicePropertyId.DisplayGeneral_Reset:
					return TelemetryEvent.Display_Reset_General;

				case DevicePropertyId.DisplayGeneral_ScalingType:
					return TelemetryEvent.Display_ScalingType;

				case DevicePropertyId.DisplayGeneral_CustomScalingX:
					return TelemetryEvent.Display_CustomScalingX;

				case DevicePropertyId.DisplayGeneral_CustomScalingY:
					return TelemetryEvent.Display_CustomScalingY;

				// This display-level VRR mode maps to Display_Vrr, which is a different event from
				// Graphics_Feature_Vrr, the one used for Feature_Vrr.
				case DevicePropertyId.DisplayGeneral_VRRMode:
					return TelemetryEvent.Display_Vrr;

				case DevicePropertyId.DisplayGeneral_QuantizationRangeMode:
					return TelemetryEvent.Display_QuantizationRanageMode;

				case DevicePropertyId.DisplayGeneral_TextContentType:
					return TelemetryEvent.Display_TextContentType;

				case DevicePropertyId.DisplayGeneral_Hdr10Plus:
					return TelemetryEvent.Display_HDR10Plus;

				// DisplayCombine identifiers map to Display_ events whose names do not always
				// match the identifier. For example, DisplayPosX maps to Display_DisplayChildPosX.
				// DisplayCombine_Reset, ChildCount, ChildWidth and ChildHeight are not listed and
				// throw.
				case DevicePropertyId.DisplayCombine_DisplayArrangement:
					return TelemetryEvent.Display_CombineDisplay;

				case DevicePropertyId.DisplayCombine_DisplayChildSelection:
					return TelemetryEvent.Display_DisplayChildSelection;

				case DevicePropertyId.DisplayCombine_DisplayChildSelectionOperation:
					return TelemetryEvent.Display_DisplayChildSelectionOperation;

				case DevicePropertyId.DisplayCombine_SelectDisplay:
					return TelemetryEvent.Display_SelectDisplay;

				case DevicePropertyId.DisplayCombine_DisplayOperation:
					return TelemetryEvent.Display_CombineDisplayOperation;

				case DevicePropertyId.DisplayCombine_DisplayPosX:
					return TelemetryEvent.Display_DisplayChildPosX;

				case DevicePropertyId.DisplayCombine_DisplayPosY:
					return TelemetryEvent.Display_DisplayChildPosY;

				case DevicePropertyId.DisplayCombine_DisplayChildBezelX:
					return TelemetryEvent.Display_DisplayChildBezelX;

				case DevicePropertyId.DisplayCombine_DisplayChildBezelY:
					return TelemetryEvent.Display_DisplayChildBezelY;

				case DevicePropertyId.DisplayCombine_DisplayChildOrientation:
					return TelemetryEvent.Display_ChildOrientation;

				// DisplayPower identifiers map to DisplayPower_ events. DisplayPower_Ubrr and
				// DisplayPower_Audio have no case here and throw.
				case DevicePropertyId.DisplayPower_Reset:
					return TelemetryEvent.DisplayPower_Reset;

				case DevicePropertyId.DisplayPower_DisplayPowerSavingsTechnologyDC:
					return TelemetryEvent.DisplayPower_DisplayPowerSavingsTechnologyDC;

				case DevicePropertyId.DisplayPower_DisplayPowerSavingsTechnologyAC:
					return TelemetryEvent.DisplayPower_DisplayPowerSavingsTechnologyAC;

				case DevicePropertyId.DisplayPower_ExtraPowerSavingsMode:
					return TelemetryEvent.DisplayPower_ExtraPowerSavingsMode;

				case DevicePropertyId.DisplayPower_PsrMode:
					return TelemetryEvent.DisplayPower_PSRMode;

				case DevicePropertyId.DisplayPower_PsrVersion:
					return TelemetryEvent.DisplayPower_PSRVersion;

				// Although LaceInfo sits in the DisplayPower identifier set, its event is in the
				// Display_ family, not DisplayPower_.
				case DevicePropertyId.DisplayPower_LaceInfo:
					return TelemetryEvent.Display_LaceInfo;

				// The three Drivering identifiers have events here, but GetValueType has no case
				// for them, so asking for their value type throws.
				case DevicePropertyId.DriveringScheme:
					return TelemetryEvent.DisplayPower_DriveringScheme;

				case DevicePropertyId.DriveringGlobalVBoost:
					return TelemetryEvent.DisplayPower_DriveringGlobalVBoost;

				case DevicePropertyId.DriveringGlobalAggreessiveness:
					return TelemetryEvent.DisplayPower_DriveringGlobalAggreessiveness;

				// Both fan identifiers have events. GetValueType types the control points as an
				// array of Double pairs and the speed limit as a Double.
				case DevicePropertyId.Fan_ControlPoints:
					return TelemetryEvent.Fan_ControlPoints;

				case DevicePropertyId.Fan_SpeedLimit:
					return TelemetryEvent.Fan_SpeedLimit;

				// Every Video_ identifier that GetValueType handles also maps here to a Video_
				// event of the same name, including the combined colour-correction identifiers and
				// each of their per-component identifiers.
				case DevicePropertyId.Video_FilmModeDetection:
					return TelemetryEvent.Video_FilmModeDetection;

				case DevicePropertyId.Video_NoiseReduction:
					return TelemetryEvent.Video_NoiseReduction;

				case DevicePropertyId.Video_NoiseReductionAutoDetect:
					return TelemetryEvent.Video_NoiseReductionAutoDetect;

				case DevicePropertyId.Video_Sharpness:
					return TelemetryEvent.Video_Sharpness;

				case DevicePropertyId.Video_AdaptiveContrastEnhancement:
					return TelemetryEvent.Video_AdaptiveContrastEnhancement;

				case DevicePropertyId.Video_SuperResolution:
					return TelemetryEvent.Video_SuperResolution;

				case DevicePropertyId.Video_StandardColorCorrection:
					return TelemetryEvent.Video_StandardColorCorrection;

				case DevicePropertyId.Video_StandardColorCorrectionBrightness:
					return TelemetryEvent.Video_StandardColorCorrectionBrightness;

				case DevicePropertyId.Video_StandardColorCorrectionContrast:
					return TelemetryEvent.Video_StandardColorCorrectionContrast;

				case DevicePropertyId.Video_StandardColorCorrectionHue:
					return TelemetryEvent.Video_StandardColorCorrectionHue;

				case DevicePropertyId.Video_StandardColorCorrectionSaturation:
					return TelemetryEvent.Video_StandardColorCorrectionSaturation;

				case DevicePropertyId.Video_TotalColorCorrection:
					return TelemetryEvent.Video_TotalColorCorrection;

				case DevicePropertyId.Video_TotalColorCorrectionRed:
					return TelemetryEvent.Video_TotalColorCorrectionRed;

				case DevicePropertyId.Video_TotalColorCorrectionGreen:
					return TelemetryEvent.Video_TotalColorCorrectionGreen;

				case DevicePropertyId.Video_TotalColorCorrectionBlue:
					return TelemetryEvent.Video_TotalColorCorrectionBlue;

				case DevicePropertyId.Video_TotalColorCorrectionYellow:
					return TelemetryEvent.Video_TotalColorCorrectionYellow;

				case DevicePropertyId.Video_TotalColorCorrectionCyan:
					return TelemetryEvent.Video_TotalColorCorrectionCyan;

				case DevicePropertyId.Video_TotalColorCorrectionMagenta:
					return TelemetryEvent.Video_TotalColorCorrectionMagenta;

				case DevicePropertyId.Video_SkinToneEnhancement:
					return TelemetryEvent.Video_SkinToneEnhancement;

				// The mock identifier maps to the Test event. It has no case in GetValueType, so
				// it supports telemetry lookups only.
				case DevicePropertyId.Mock_Property:
					return TelemetryEvent.Test;

				default:
					// The string is passed to the constructor's paramName argument, not to its
					// message. Interpolating the enum calls its ToString, which gives the member
					// name for a defined value and the plain number for an undefined one, so an
					// out-of-range value such as 99999 is reported as "99999".
					throw new ArgumentOutOfRangeException($"{id}");
			}
		}

		/// <remarks>
		/// Gets the <see cref="Type"/> of the values associated with <paramref name="id"/>.
		/// </remarks>
		/// <param name="id">
		/// An <see cref="DevicePropertyId"/> value.
		/// </param>
		/// <returns>
		/// A <see cref="Type"/> instance appropriate for this <see cref="DevicePropertyId"/>;
		/// otherwise, throws <see cref="ArgumentOutOfRangeException"/>.
		/// </returns>
		/// <exception cref="ArgumentOutOfRangeException">Thrown if <paramref name="id"/> is not defined.</exception>
		public static Type GetValueType(this DevicePropertyId id)
		{
			// Returns a Type object for the values of a property. Where the switch gives
			// typeof(Object), no narrower type is recorded, and any value is assignable to it. The
			// set of identifiers handled here differs from the set in GetTelemetryEvent in both
			// directions, so the two lookups have to be checked independently.
			switch (id)
			{
				// Component_Id values use the DeviceComponentId type. The other Component_ entries
				// use primitive widths: UInt64 for the persistent id and maximum frequency, UInt32
				// for the PCI device id, and String for the text fields.
				case DevicePropertyId.Component_Id:
					return typeof(DeviceComponentId);

				case DevicePropertyId.Component_PersistentId:
					return typeof(UInt64);

				case DevicePropertyId.Component_PciDeviceId:
					return typeof(UInt32);

				case DevicePropertyId.Component_DriverVersion:
					return typeof(String);

				case DevicePropertyId.Component_Name:
					return typeof(String);

				case DevicePropertyId.Component_FormattedName:
					return typeof(String);

				// Power state uses the DeviceConfigPowerState type rather than a number or a
				// string.
				case DevicePropertyId.Component_PowerState:
					return typeof(DeviceConfigPowerState);

				case DevicePropertyId.Component_Manufacturer:
					return typeof(String);

				case DevicePropertyId.Component_MaxFrequency:
					return typeof(UInt64);

				case DevicePropertyId.CPU_NumCores:
					return typeof(UInt32);

				case DevicePropertyId.CPU_NumThreads:
					return typeof(UInt32);

				case DevicePropertyId.CPU_CacheSizeL3:
					return typeof(UInt64);

				// The DisplayColor reset is typed as Int32, and the initialize, mode,
				// SupportedFlags, colour-depth and pixel-format entries are typed as Object. The
				// numeric brightness, contrast, gamma, hue and saturation entries are all Double.
				case DevicePropertyId.DisplayColor_Reset:
					return typeof(Int32);

				case DevicePropertyId.DisplayColor_Initialize:
					return typeof(Object);

				case DevicePropertyId.DisplayColor_BrightnessMode:
					return typeof(Object);

				case DevicePropertyId.DisplayColor_BrightnessAll:
					return typeof(Double);

				case DevicePropertyId.DisplayColor_BrightnessR:
					return typeof(Double);

				case DevicePropertyId.DisplayColor_BrightnessG:
					return typeof(Double);

				case DevicePropertyId.DisplayColor_BrightnessB:
					return typeof(Double);

				case DevicePropertyId.DisplayColor_ContrastMode:
					return typeof(Object);

				case DevicePropertyId.DisplayColor_ContrastAll:
					return typeof(Double);

				case DevicePropertyId.DisplayColor_ContrastR:
					return typeof(Double);

				case DevicePropertyId.DisplayColor_ContrastG:
					return typeof(Double);

				case DevicePropertyId.DisplayColor_ContrastB:
					return typeof(Double);

				case DevicePropertyId.DisplayColor_GammaMode:
					return typeof(Object);

				case DevicePropertyId.DisplayColor_GammaAll:
					return typeof(Double);

				case DevicePropertyId.DisplayColor_GammaR:
					return typeof(Double);

				case DevicePropertyId.DisplayColor_GammaG:
					return typeof(Double);

				case DevicePropertyId.DisplayColor_GammaB:
					return typeof(Double);

				case DevicePropertyId.DisplayColor_Hue:
					return typeof(Double);

				case DevicePropertyId.DisplayColor_Saturation:
					return typeof(Double);

				case DevicePropertyId.DisplayColor_ColorDepthSupportedFlags:
					return typeof(Object);

				case DevicePropertyId.DisplayColor_ColorDepth:
					return typeof(Object);

				case DevicePropertyId.DisplayColor_PixelFormatSupportedFlags:
					return typeof(Object);

				case DevicePropertyId.DisplayColor_PixelFormat:
					return typeof(Object);

				// Like the colour reset, the general reset is typed as Int32. The ScalingType, VRR
				// and quantization entries, with their SupportedFlags, are Object, and the custom
				// scaling axes are Double.
				case DevicePropertyId.DisplayGeneral_Reset:
					return typeof(Int32);

				case DevicePropertyId.DisplayGeneral_ScalingTypeSupportedFlags:
					return typeof(Object);

				case DevicePropertyId.DisplayGeneral_ScalingType:
					return typeof(Object);

				case DevicePropertyId.DisplayGeneral_PreferredScaling:
					return typeof(Object);

				case DevicePropertyId.DisplayGeneral_CustomScalingX:
					return typeof(Double);

				case DevicePropertyId.DisplayGeneral_CustomScalingY:
					return typeof(Double);

				case DevicePropertyId.DisplayGeneral_VRRModeSupportedFlags:
					return typeof(Object);

				case DevicePropertyId.DisplayGeneral_VRRMode:
					return typeof(Object);

				case DevicePropertyId.DisplayGeneral_QuantizationRangeModeSupportedFlags:
					return typeof(Object);

				case DevicePropertyId.DisplayGeneral_QuantizationRangeMode:
					return typeof(Object);

				// Both text-content entries, including the SupportedFlags one, are typed as
				// Boolean, unlike the other SupportedFlags entries in this switch, which are
				// Object.
				case DevicePropertyId.DisplayGeneral_TextContentSupportedFlags:
					return typeof(Boolean);

				case DevicePropertyId.DisplayGeneral_TextContentType:
					return typeof(Boolean);

				case DevicePropertyId.DisplayGeneral_SettingsReset:
					return typeof(Object);

				// HDR10+ is typed as Int32.
				case DevicePropertyId.DisplayGeneral_Hdr10Plus:
					return typeof(Int32);

				case DevicePropertyId.DisplayPower_Reset:
					return typeof(Int32);

				// The power-saving technology, PSR and LACE entries are all typed as Single, while
				// Ubrr and Audio below are Object.
				case DevicePropertyId.DisplayPower_DisplayPowerSavingsTechnologyDC:
					return typeof(Single);

				case DevicePropertyId.DisplayPower_DisplayPowerSavingsTechnologyAC:
					return typeof(Single);

				case DevicePropertyId.DisplayPower_ExtraPowerSavingsMode:
					return typeof(Single);

				case DevicePropertyId.DisplayPower_PsrMode:
					return typeof(Single);

				case DevicePropertyId.DisplayPower_PsrVersion:
					return typeof(Single);

				case DevicePropertyId.DisplayPower_LaceInfo:
					return typeof(Single);

				case DevicePropertyId.DisplayPower_Ubrr:
					return typeof(Object);

				case DevicePropertyId.DisplayPower_Audio:
					return typeof(Object);

				// The DisplayCombine entries mix types: positions, bezels and child selection are
				// Double, counts and sizes are Int32, the supported, orientation and flipped
				// entries are Boolean, and the operation, arrangement and info entries are Object.
				case DevicePropertyId.DisplayCombine_Reset:
					return typeof(Single);

				case DevicePropertyId.DisplayCombine_DisplayOperation:
					return typeof(Object);

				case DevicePropertyId.DisplayCombine_DisplayArrangement:
					return typeof(Object);

				case DevicePropertyId.DisplayCombine_DisplaySquareArrangementSupported:
					return typeof(Boolean);

				case DevicePropertyId.DisplayCombine_DisplayChildSelection:
					return typeof(Double);

				case DevicePropertyId.DisplayCombine_DisplayChildSelectionOperation:
					return typeof(Object);

				case DevicePropertyId.DisplayCombine_DisplayPosX:
					return typeof(Double);

				case DevicePropertyId.DisplayCombine_DisplayPosY:
					return typeof(Double);

				case DevicePropertyId.DisplayCombine_DisplayChildBezelX:
					return typeof(Double);

				case DevicePropertyId.DisplayCombine_DisplayChildBezelY:
					return typeof(Double);

				case DevicePropertyId.DisplayCombine_DisplayChildOrientation:
					return typeof(Boolean);

				case DevicePropertyId.DisplayCombine_SelectDisplay:
					return typeof(Object);

				case DevicePropertyId.DisplayCombine_DisplayChildCount:
					return typeof(Int32);

				case DevicePropertyId.DisplayCombine_DisplayChildFlipped:
					return typeof(Boolean);

				case DevicePropertyId.DisplayCombine_DisplayChildWidth:
					return typeof(Int32);

				case DevicePropertyId.DisplayCombine_DisplayChildHeight:
					return typeof(Int32);

				case DevicePropertyId.DisplayCombine_DisplayChildInfo:
					return typeof(Object);

				case DevicePropertyId.DisplayCombine_DisplaysSupported:
					return typeof(Boolean);

				// Display information entries mix types: the id and the current resolution axes
				// are Int32, the name and connector type are String, and the yes/no entries are
				// Boolean.
				case DevicePropertyId.DisplayInfo_Id:
					return typeof(Int32);

				case DevicePropertyId.DisplayInfo_Name:
					return typeof(String);

				case DevicePropertyId.DisplayInfo_IsActive:
					return typeof(Boolean);

				case DevicePropertyId.DisplayInfo_IsPrimary:
					return typeof(Boolean);

				case DevicePropertyId.DisplayInfo_IsLaptopPanel:
					return typeof(Boolean);

				case DevicePropertyId.DisplayInfo_ConnectorType:
					return typeof(String);

				// HDCP, 4K and HDR state use DeviceFeatureSupport rather than Boolean.
				case DevicePropertyId.DisplayInfo_IsHdcpSupported:
					return typeof(DeviceFeatureSupport);

				case DevicePropertyId.DisplayInfo_IsFourKSupported:
					return typeof(DeviceFeatureSupport);

				case DevicePropertyId.DisplayInfo_HdrState:
					return typeof(DeviceFeatureSupport);

				case DevicePropertyId.DisplayInfo_CurrentResolutionX:
					return typeof(Int32);

				case DevicePropertyId.DisplayInfo_CurrentResolutionY:
					return typeof(Int32);

				case DevicePropertyId.DisplayInfo_IsDisplayFlipped:
					return typeof(Boolean);

				case DevicePropertyId.DisplayInfo_IsCombineDisplaySupported:
					return typeof(Boolean);

				case DevicePropertyId.DisplayInfo_IsDisplaySelected:
					return typeof(Boolean);

				case DevicePropertyId.DisplayInfo_IsIntel:
					return typeof(Boolean);

				case DevicePropertyId.DisplayInfo_IsCombined:
					return typeof(Boolean);

				// Dimensions are a Rectangle of Int32, and the VRR refresh-rate ranges are MinMax
				// of Double, so each holds a pair of bounds in one value.
				case DevicePropertyId.DisplayInfo_Dimensions:
					return typeof(Rectangle<Int32>);

				case DevicePropertyId.DisplayInfo_VrrAvailableRefreshRates:
					return typeof(MinMax<Double>);

				case DevicePropertyId.DisplayInfo_VrrCurrentRefreshRates:
					return typeof(MinMax<Double>);

				case DevicePropertyId.MemoryEcc_CurrentState:
					return typeof(Boolean);

				case DevicePropertyId.MemoryEcc_PendingState:
					return typeof(Boolean);

				// Fan control points share their type with the overclocking voltage–frequency
				// curve: an array of (Double, Double) value tuples. A C# array of type (double,
				// double)[] has exactly this runtime type, so a Type comparison against it
				// matches.
				case DevicePropertyId.Fan_ControlPoints:
					return typeof(ValueTuple<Double, Double>[]);

				case DevicePropertyId.Fan_SpeedLimit:
					return typeof(Double);

				// The Feature_ entries are mostly UInt32. AdaptiveTessellation, FrameLimit,
				// ImageSharpening and TextureFiltering are signed Int32, and EnduranceGaming,
				// EnduranceGamingMode, FramePacing and ShaderCache are Boolean.
				case DevicePropertyId.Feature_64BitAtomics:
					return typeof(UInt32);

				case DevicePropertyId.Feature_AdaptiveSyncPlus:
					return typeof(UInt32);

				case DevicePropertyId.Feature_AdaptiveTessellation:
					return typeof(Int32);

				case DevicePropertyId.Feature_AnisotropicFiltering:
					return typeof(UInt32);

				case DevicePropertyId.Feature_AppCompatibilityProfiles:
					return typeof(UInt32);

				case DevicePropertyId.Feature_AppPerformanceProfiles:
					return typeof(UInt32);

				case DevicePropertyId.Feature_Cmaa:
					return typeof(UInt32);

				case DevicePropertyId.Feature_EnduranceGaming:
					return typeof(Boolean);

				case DevicePropertyId.Feature_EnduranceGamingMode:
					return typeof(Boolean);

				case DevicePropertyId.Feature_FrameLimit:
					return typeof(Int32);

				case DevicePropertyId.Feature_FramePacing:
					return typeof(Boolean);

				case DevicePropertyId.Feature_FrameSynchronization:
					return typeof(UInt32);

				case DevicePropertyId.Feature_GlobalOrPerApp:
					return typeof(UInt32);

				case DevicePropertyId.Feature_ImageScaling:
					return typeof(UInt32);

				case DevicePropertyId.Feature_ImageSharpening:
					return typeof(Int32);

				case DevicePropertyId.Feature_Msaa:
					return typeof(UInt32);

				case DevicePropertyId.Feature_TextureFiltering:
					return typeof(Int32);

				case DevicePropertyId.Feature_Vrr:
					return typeof(UInt32);

				case DevicePropertyId.Feature_LowLatencyMode:
					return typeof(UInt32);

				case DevicePropertyId.Feature_FrameGeneration:
					return typeof(UInt32);

				case DevicePropertyId.Feature_ShaderCache:
					return typeof(Boolean);

				// GPU information is typed as String for the name, System.Version for the driver
				// and firmware versions, GraphicsAdapterType for the adapter type, and UInt32 for
				// the frequency, the count entries and the PCI identifiers.
				case DevicePropertyId.GPU_DeviceName:
					return typeof(String);

				case DevicePropertyId.GPU_DriverVersion:
					return typeof(Version);

				case DevicePropertyId.GPU_FirmwareVersion:
					return typeof(Version);

				case DevicePropertyId.GPU_Frequency:
					return typeof(UInt32);

				case DevicePropertyId.GPU_NumEUsPerSubSlice:
					return typeof(UInt32);

				case DevicePropertyId.GPU_NumSlices:
					return typeof(UInt32);

				case DevicePropertyId.GPU_NumSubSlicesPerSlice:
					return typeof(UInt32);

				case DevicePropertyId.GPU_PCIDeviceID:
					return typeof(UInt32);

				case DevicePropertyId.GPU_PCIRevisionID:
					return typeof(UInt32);

				case DevicePropertyId.GPU_PCISubSysID:
					return typeof(UInt32);

				case DevicePropertyId.GPU_PCISubSysVendorID:
					return typeof(UInt32);

				case DevicePropertyId.GPU_PCIVendorID:
					return typeof(UInt32);

				case DevicePropertyId.GPU_Type:
					return typeof(GraphicsAdapterType);

				case DevicePropertyId.GPU_XeCores:
					return typeof(UInt32);

				// The LED on and PWM entries are Boolean. The three colour intensities are Single,
				// which matches the Graphics_Led_Intensity events raised for them.
				case DevicePropertyId.Led_On:
					return typeof(Boolean);

				case DevicePropertyId.Led_Pwm:
					return typeof(Boolean);

				case DevicePropertyId.Led_IntensityRed:
					return typeof(Single);

				case DevicePropertyId.Led_IntensityGreen:
					return typeof(Single);

				case DevicePropertyId.Led_IntensityBlue:
					return typeof(Single);

				// The bandwidth counters, timestamp and maximum are all UInt64. For memory
				// characteristics, the type and location use their own enum-like types, and the
				// bus width and channel count are UInt32.
				case DevicePropertyId.MemoryBandwidth_MaxBandwidth:
					return typeof(UInt64);

				case DevicePropertyId.MemoryBandwidth_Timestamp:
					return typeof(UInt64);

				case DevicePropertyId.MemoryBandwidth_ReadCounter:
					return typeof(UInt64);

				case DevicePropertyId.MemoryBandwidth_WriteCounter:
					return typeof(UInt64);

				case DevicePropertyId.MemoryCharacteristics_Type:
					return typeof(DeviceMemoryType);

				case DevicePropertyId.MemoryCharacteristics_Location:
					return typeof(DeviceMemoryLocation);

				case DevicePropertyId.MemoryCharacteristics_PhysicalSize:
					return typeof(UInt64);

				case DevicePropertyId.MemoryCharacteristics_BusWidth:
					return typeof(UInt32);

				case DevicePropertyId.MemoryCharacteristics_NumChannels:
					return typeof(UInt32);

				case DevicePropertyId.MemoryCharacteristics_ConfiguredFrequency:
					return typeof(UInt64);

				case DevicePropertyId.MemorySize_Free:
					return typeof(UInt64);

				case DevicePropertyId.MemorySize_Total:
					return typeof(UInt64);

				// Overclocking amounts and limits are Double, and the voltage–frequency curve is
				// an array of Double pairs. The Waiver and Reset entries are Boolean.
				case DevicePropertyId.Overclocking_Waiver:
					return typeof(Boolean);

				case DevicePropertyId.Overclocking_GpuFrequencyOffset:
					return typeof(Double);

				case DevicePropertyId.Overclocking_GpuPerformanceBoost:
					return typeof(Double);

				case DevicePropertyId.Overclocking_GpuVoltageOffset:
					return typeof(Double);

				case DevicePropertyId.Overclocking_GpuPowerLimit:
					return typeof(Double);

				case DevicePropertyId.Overclocking_GpuTemperatureLimit:
					return typeof(Double);

				case DevicePropertyId.Overclocking_GpuVoltageFrequencyCurve:
					return typeof(ValueTuple<Double, Double>[]);

				case DevicePropertyId.Overclocking_VramFrequencyOffset:
					return typeof(Double);

				case DevicePropertyId.Overclocking_VramVoltageOffset:
					return typeof(Double);

				case DevicePropertyId.Overclocking_VramMemSpeedLimit:
					return typeof(Double);

				case DevicePropertyId.Overclocking_Reset:
					return typeof(Boolean);

				// The PCI address parts are UInt32, the generation and lane counts are signed
				// Int32, and the PCI bandwidth entries below are signed Int64, unlike the UInt64
				// memory bandwidth above.
				case DevicePropertyId.PciAddress_Domain:
					return typeof(UInt32);

				case DevicePropertyId.PciAddress_Bus:
					return typeof(UInt32);

				case DevicePropertyId.PciAddress_Device:
					return typeof(UInt32);

				case DevicePropertyId.PciAddress_Function:
					return typeof(UInt32);

				case DevicePropertyId.PciMaxSpeed_Generation:
					return typeof(Int32);

				case DevicePropertyId.PciMaxSpeed_Lanes:
					return typeof(Int32);

				case DevicePropertyId.PciMaxSpeed_MaxBandwidth:
					return typeof(Int64);

				case DevicePropertyId.PciConfiguredSpeed_Generation:
					return typeof(Int32);

				case DevicePropertyId.PciConfiguredSpeed_Lanes:
					return typeof(Int32);

				case DevicePropertyId.PciConfiguredSpeed_MaxBandwidth:
					return typeof(Int64);

				// Resizable BAR support and enablement, and the PCIe link-speed status and update
				// entries, are Boolean flags.
				case DevicePropertyId.PciReBar_Supported:
					return typeof(Boolean);

				case DevicePropertyId.PciReBar_Enabled:
					return typeof(Boolean);

				case DevicePropertyId.PciELinkSpeed_Status:
					return typeof(Boolean);

				case DevicePropertyId.PciELinkSpeed_Update:
					return typeof(Boolean);

				// Each PowerTelemetry limiter entry, for both GPU and VRAM, is a Boolean that says
				// whether that limit is currently in effect.
				case DevicePropertyId.PowerTelemetry_GpuPowerLimited:
					return typeof(Boolean);

				case DevicePropertyId.PowerTelemetry_GpuTemperatureLimited:
					return typeof(Boolean);

				case DevicePropertyId.PowerTelemetry_GpuCurrentLimited:
					return typeof(Boolean);

				case DevicePropertyId.PowerTelemetry_GpuVoltageLimited:
					return typeof(Boolean);

				case DevicePropertyId.PowerTelemetry_GpuUtilizationLimited:
					return typeof(Boolean);

				case DevicePropertyId.PowerTelemetry_VramPowerLimited:
					return typeof(Boolean);

				case DevicePropertyId.PowerTelemetry_VramTemperatureLimited:
					return typeof(Boolean);

				case DevicePropertyId.PowerTelemetry_VramCurrentLimited:
					return typeof(Boolean);

				case DevicePropertyId.PowerTelemetry_VramVoltageLimited:
					return typeof(Boolean);

				case DevicePropertyId.PowerTelemetry_VramUtilizationLimited:
					return typeof(Boolean);

				// Apart from the limiter flags, the PowerTelemetry readings are Double, except the
				// two VRAM bandwidth counters, which are UInt64.
				case DevicePropertyId.PowerTelemetry_TimeStamp:
					return typeof(Double);

				case DevicePropertyId.PowerTelemetry_GpuEnergyCounter:
					return typeof(Double);

				case DevicePropertyId.PowerTelemetry_GpuVoltage:
					return typeof(Double);

				case DevicePropertyId.PowerTelemetry_GpuCurrentClockFrequency:
					return typeof(Double);

				case DevicePropertyId.PowerTelemetry_GpuCurrentTemperature:
					return typeof(Double);

				case DevicePropertyId.PowerTelemetry_GlobalActivityCounter:
					return typeof(Double);

				case DevicePropertyId.PowerTelemetry_RenderComputeActivityCounter:
					return typeof(Double);

				case DevicePropertyId.PowerTelemetry_MediaActivityCounter:
					return typeof(Double);

				case DevicePropertyId.PowerTelemetry_VramEnergyCounter:
					return typeof(Double);

				case DevicePropertyId.PowerTelemetry_VramVoltage:
					return typeof(Double);

				case DevicePropertyId.PowerTelemetry_VramCurrentClockFrequency:
					return typeof(Double);

				case DevicePropertyId.PowerTelemetry_VramCurrentEffectiveFrequency:
					return typeof(Double);

				case DevicePropertyId.PowerTelemetry_VramReadBandwidthCounter:
					return typeof(UInt64);

				case DevicePropertyId.PowerTelemetry_VramWriteBandwidthCounter:
					return typeof(UInt64);

				case DevicePropertyId.PowerTelemetry_VramCurrentTemperature:
					return typeof(Double);

				case DevicePropertyId.PowerTelemetry_TotalCardEnergyCounter:
					return typeof(Double);

				// The shared-memory setting values are UInt32, which matches the Percent event
				// raised for UserValue, while the total size is UInt64 and the reboot indicator is
				// Boolean.
				case DevicePropertyId.SharedMemory_RebootRequired:
					return typeof(Boolean);

				case DevicePropertyId.SharedMemory_UserValue:
					return typeof(UInt32);

				case DevicePropertyId.SharedMemory_SystemValueCurrent:
					return typeof(UInt32);

				case DevicePropertyId.SharedMemory_SystemValuePersistent:
					return typeof(UInt32);

				case DevicePropertyId.SharedMemory_SystemValuePersistentMax:
					return typeof(UInt32);

				case DevicePropertyId.SharedMemory_TotalBytes:
					return typeof(UInt64);

				// Video processing entries mix Boolean, UInt32 and signed Int32. For example,
				// NoiseReductionAutoDetect and SuperResolution are Int32, while NoiseReduction and
				// Sharpness are UInt32.
				case DevicePropertyId.Video_FilmModeDetection:
					return typeof(Boolean);

				case DevicePropertyId.Video_NoiseReduction:
					return typeof(UInt32);

				case DevicePropertyId.Video_NoiseReductionAutoDetect:
					return typeof(Int32);

				case DevicePropertyId.Video_Sharpness:
					return typeof(UInt32);

				case DevicePropertyId.Video_AdaptiveContrastEnhancement:
					return typeof(UInt32);

				case DevicePropertyId.Video_SuperResolution:
					return typeof(Int32);

				// The combined standard colour correction is a tuple of four Single values. That
				// matches the four per-component identifiers that follow, each of which is also
				// Single.
				case DevicePropertyId.Video_StandardColorCorrection:
					return typeof(ValueTuple<Single, Single, Single, Single>);

				case DevicePropertyId.Video_StandardColorCorrectionBrightness:
					return typeof(Single);

				case DevicePropertyId.Video_StandardColorCorrectionContrast:
					return typeof(Single);

				case DevicePropertyId.Video_StandardColorCorrectionHue:
					return typeof(Single);

				case DevicePropertyId.Video_StandardColorCorrectionSaturation:
					return typeof(Single);

				// The combined total colour correction is a tuple of six UInt32 values. That
				// matches the six per-colour identifiers that follow (red, green, blue, yellow,
				// cyan, magenta), each of which is UInt32.
				case DevicePropertyId.Video_TotalColorCorrection:
					return typeof(ValueTuple<UInt32, UInt32, UInt32, UInt32, UInt32, UInt32>);

				case DevicePropertyId.Video_TotalColorCorrectionRed:
					return typeof(UInt32);

				case DevicePropertyId.Video_TotalColorCorrectionGreen:
					return typeof(UInt32);

				case DevicePropertyId.Video_TotalColorCorrectionBlue:
					return typeof(UInt32);

				case DevicePropertyId.Video_TotalColorCorrectionYellow:
					return typeof(UInt32);

				case DevicePropertyId.Video_TotalColorCorrectionCyan:
					return typeof(UInt32);

				case DevicePropertyId.Video_TotalColorCorrectionMagenta:
					return typeof(UInt32);

				case DevicePropertyId.Video_SkinToneEnhancement:
					return typeof(UInt32);

				default:
					// As in GetTelemetryEvent, the identifier's text is passed as paramName.
					// Identifiers handled only by the telemetry switch, such as the Drivering
					// entries and Mock_Property, end up here.
					throw new ArgumentOutOfRangeException($"{id}");
			}
		}
	}
}
