/*
 * Maps the display property name strings, grouped as general, color, information, power and
 * combine display names, to the graphics property ids used by the display property groups. The
 * table is filled once, when the class is first used, and is only read by name lookup after that.
 */
using System.Collections.Generic;

using static ZALSAREL.Wrappers.ZENVONOR.ZenvonorProperties;

namespace ZALSAREL.GraphicsControl.CtlLib.Display
{
    /// <summary>
    /// Holds no state besides the table, so its whole behaviour is set by the static initialiser of
    /// NameToIds.
    /// </summary>
    internal static class CtlLibGraphicsDisplayPropertyNames
    {
        /// <summary>
        /// The collection initialiser calls Add for each pair, so if two name constants ever hold
        /// the same string, Add throws and the type fails to initialise, which surfaces as a
        /// TypeInitializationException on first use. Keys use the default comparer, so lookups are
        /// ordinal and case-sensitive. Names do not always match their ids, for example
        /// DisplayAudio maps to DisplayPower_Audio and IsDisplaySelected to
        /// DisplayCombine_SelectDisplay, so ids cannot be derived from names. The power LaceInfo
        /// entry sits after the combine display entries; placement has no effect on lookup.
        /// </summary>
        public static readonly Dictionary<string, GraphicsPropertyId> NameToIds = new()
        {
            { DisplayConstants.DisplayPropertyNames.General.Reset, GraphicsPropertyId.DisplayGeneral_Reset }
            , { DisplayConstants.DisplayPropertyNames.General.SettingsReset, GraphicsPropertyId.DisplayGeneral_SettingsReset }
            , { DisplayConstants.DisplayPropertyNames.General.ScalingTypeSupportedFlags, GraphicsPropertyId.DisplayGeneral_ScalingTypeSupportedFlags }
            , { DisplayConstants.DisplayPropertyNames.General.ScalingType, GraphicsPropertyId.DisplayGeneral_ScalingType }
            , { DisplayConstants.DisplayPropertyNames.General.PreferredScaling, GraphicsPropertyId.DisplayGeneral_PreferredScaling }
            , { DisplayConstants.DisplayPropertyNames.General.CustomScalingX, GraphicsPropertyId.DisplayGeneral_CustomScalingX }
            , { DisplayConstants.DisplayPropertyNames.General.CustomScalingY, GraphicsPropertyId.DisplayGeneral_CustomScalingY }
            , { DisplayConstants.DisplayPropertyNames.General.VRRModeSupportedFlags, GraphicsPropertyId.DisplayGeneral_VRRModeSupportedFlags }
            , { DisplayConstants.DisplayPropertyNames.General.VRRMode, GraphicsPropertyId.DisplayGeneral_VRRMode }
            , { DisplayConstants.DisplayPropertyNames.General.QuantizationRangeModeSupportedFlags, GraphicsPropertyId.DisplayGeneral_QuantizationRangeModeSupportedFlags }
            , { DisplayConstants.DisplayPropertyNames.General.QuantizationRangeMode, GraphicsPropertyId.DisplayGeneral_QuantizationRangeMode }
            , { DisplayConstants.DisplayPropertyNames.General.TextContentSupportedFlags, GraphicsPropertyId.DisplayGeneral_TextContentSupportedFlags }
            , { DisplayConstants.DisplayPropertyNames.General.TextContentType, GraphicsPropertyId.DisplayGeneral_TextContentType }
            , { DisplayConstants.DisplayPropertyNames.General.Hdr10Plus, GraphicsPropertyId.DisplayGeneral_Hdr10Plus }
            , { DisplayConstants.DisplayPropertyNames.Color.Reset, GraphicsPropertyId.DisplayColor_Reset },
            { DisplayConstants.DisplayPropertyNames.Color.Initialize, GraphicsPropertyId.DisplayColor_Initialize },
            { DisplayConstants.DisplayPropertyNames.Color.BrightnessMode, GraphicsPropertyId.DisplayColor_BrightnessMode },
            { DisplayConstants.DisplayPropertyNames.Color.BrightnessAll, GraphicsPropertyId.DisplayColor_BrightnessAll },
            { DisplayConstants.DisplayPropertyNames.Color.BrightnessR, GraphicsPropertyId.DisplayColor_BrightnessR },
            { DisplayConstants.DisplayPropertyNames.Color.BrightnessG, GraphicsPropertyId.DisplayColor_BrightnessG },
            { DisplayConstants.DisplayPropertyNames.Color.BrightnessB, GraphicsPropertyId.DisplayColor_BrightnessB },
            { DisplayConstants.DisplayPropertyNames.Color.ContrastMode, GraphicsPropertyId.DisplayColor_ContrastMode },
            { DisplayConstants.DisplayPropertyNames.Color.ContrastAll, GraphicsPropertyId.DisplayColor_ContrastAll },
            { DisplayConstants.DisplayPropertyNames.Color.ContrastR, GraphicsPropertyId.DisplayColor_ContrastR },
            { DisplayConstants.DisplayPropertyNames.Color.ContrastG, GraphicsPropertyId.DisplayColor_ContrastG },
            { DisplayConstants.DisplayPropertyNames.Color.ContrastB, GraphicsPropertyId.DisplayColor_ContrastB },
            { DisplayConstants.DisplayPropertyNames.Color.GammaMode, GraphicsPropertyId.DisplayColor_GammaMode },
            { DisplayConstants.DisplayPropertyNames.Color.GammaAll, GraphicsPropertyId.DisplayColor_GammaAll },
            { DisplayConstants.DisplayPropertyNames.Color.GammaR, GraphicsPropertyId.DisplayColor_GammaR },
            { DisplayConstants.DisplayPropertyNames.Color.GammaG, GraphicsPropertyId.DisplayColor_GammaG },
            { DisplayConstants.DisplayPropertyNames.Color.GammaB, GraphicsPropertyId.DisplayColor_GammaB },
            { DisplayConstants.DisplayPropertyNames.Color.Hue, GraphicsPropertyId.DisplayColor_Hue },
            { DisplayConstants.DisplayPropertyNames.Color.Saturation, GraphicsPropertyId.DisplayColor_Saturation },
            { DisplayConstants.DisplayPropertyNames.Color.ColorDepthSupportedFlags, GraphicsPropertyId.DisplayColor_ColorDepthSupportedFlags },
            { DisplayConstants.DisplayPropertyNames.Color.ColorDepth, GraphicsPropertyId.DisplayColor_ColorDepth },
            { DisplayConstants.DisplayPropertyNames.Color.PixelFormatSupportedFlags, GraphicsPropertyId.DisplayColor_PixelFormatSupportedFlags },
            { DisplayConstants.DisplayPropertyNames.Color.PixelFormat, GraphicsPropertyId.DisplayColor_PixelFormat }
            , { DisplayConstants.DisplayPropertyNames.Information.Id, GraphicsPropertyId.DisplayInfo_Id }
            , { DisplayConstants.DisplayPropertyNames.Information.Name, GraphicsPropertyId.DisplayInfo_Name }
            , { DisplayConstants.DisplayPropertyNames.Information.IsActive, GraphicsPropertyId.DisplayInfo_IsActive },
            { DisplayConstants.DisplayPropertyNames.Information.IsPrimary, GraphicsPropertyId.DisplayInfo_IsPrimary },
            { DisplayConstants.DisplayPropertyNames.Information.IsLaptopPanel, GraphicsPropertyId.DisplayInfo_IsLaptopPanel },
            { DisplayConstants.DisplayPropertyNames.Information.ConnectorType, GraphicsPropertyId.DisplayInfo_ConnectorType },
            { DisplayConstants.DisplayPropertyNames.Information.IsHdcpSupported, GraphicsPropertyId.DisplayInfo_IsHdcpSupported },
            { DisplayConstants.DisplayPropertyNames.Information.IsFourKSupported, GraphicsPropertyId.DisplayInfo_IsFourKSupported },
            { DisplayConstants.DisplayPropertyNames.Information.HdrState, GraphicsPropertyId.DisplayInfo_HdrState },
            { DisplayConstants.DisplayPropertyNames.Information.CurrentResolutionX, GraphicsPropertyId.DisplayInfo_CurrentResolutionX },
            { DisplayConstants.DisplayPropertyNames.Information.CurrentResolutionY, GraphicsPropertyId.DisplayInfo_CurrentResolutionY },
            { DisplayConstants.DisplayPropertyNames.Information.IsCombineDisplaySupported, GraphicsPropertyId.DisplayInfo_IsCombineDisplaySupported },
            { DisplayConstants.DisplayPropertyNames.Information.IsDisplayFlipped, GraphicsPropertyId.DisplayInfo_IsDisplayFlipped }
            , { DisplayConstants.DisplayPropertyNames.Power.PowerReset, GraphicsPropertyId.DisplayPower_Reset },
            { DisplayConstants.DisplayPropertyNames.Power.DisplayPowerSavingsTechnologyDC, GraphicsPropertyId.DisplayPower_DisplayPowerSavingsTechnologyDC },
            { DisplayConstants.DisplayPropertyNames.Power.DisplayPowerSavingsTechnologyAC, GraphicsPropertyId.DisplayPower_DisplayPowerSavingsTechnologyAC },
            { DisplayConstants.DisplayPropertyNames.Power.ExtraPowerSavingsMode, GraphicsPropertyId.DisplayPower_ExtraPowerSavingsMode },
            { DisplayConstants.DisplayPropertyNames.Power.PsrMode, GraphicsPropertyId.DisplayPower_PsrMode },
            { DisplayConstants.DisplayPropertyNames.Power.PsrVersion, GraphicsPropertyId.DisplayPower_PsrVersion },
            { DisplayConstants.DisplayPropertyNames.Power.Ubrr, GraphicsPropertyId.DisplayPower_Ubrr },
            { DisplayConstants.DisplayPropertyNames.Power.DisplayAudio, GraphicsPropertyId.DisplayPower_Audio }
            , { DisplayConstants.DisplayPropertyNames.CombineDisplay.Reset, GraphicsPropertyId.DisplayCombine_Reset },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.CombineDisplayOperation, GraphicsPropertyId.DisplayCombine_DisplayOperation },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.CombineDisplayArrangement, GraphicsPropertyId.DisplayCombine_DisplayArrangement },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.IsSquareArrangementSupported, GraphicsPropertyId.DisplayCombine_DisplaySquareArrangementSupported },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.DisplayChildSelection, GraphicsPropertyId.DisplayCombine_DisplayChildSelection },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.PositionX, GraphicsPropertyId.DisplayCombine_DisplayPosX },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.PositionY, GraphicsPropertyId.DisplayCombine_DisplayPosY },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.DisplayChildOrientation, GraphicsPropertyId.DisplayCombine_DisplayChildOrientation },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.DisplayChildSelectionOperation, GraphicsPropertyId.DisplayCombine_DisplayChildSelectionOperation },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.IsDisplaySelected, GraphicsPropertyId.DisplayCombine_SelectDisplay },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.DisplayChildCount, GraphicsPropertyId.DisplayCombine_DisplayChildCount },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.DisplayChildWidth, GraphicsPropertyId.DisplayCombine_DisplayChildWidth },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.DisplayChildHeight, GraphicsPropertyId.DisplayCombine_DisplayChildHeight },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.DisplayChildInfo, GraphicsPropertyId.DisplayCombine_DisplayChildInfo },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.Supported, GraphicsPropertyId.DisplayCombine_DisplaysSupported }
            , { DisplayConstants.DisplayPropertyNames.Power.LaceInfo, GraphicsPropertyId.DisplayPower_LaceInfo }
        };
    }
}
