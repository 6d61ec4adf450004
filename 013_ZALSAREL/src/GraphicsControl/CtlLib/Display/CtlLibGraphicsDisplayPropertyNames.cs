using System.Collections.Generic;

using static ZALSAREL.Wrappers.ZENVONOR.ZenvonorProperties;

namespace ZALSAREL.GraphicsControl.CtlLib.Display
{
    /// <summary>
    /// Maps the public setting names to the wrapper's property identifiers, so a caller can turn a
    /// name into an id.
    /// </summary>
    internal static class CtlLibGraphicsDisplayPropertyNames
    {
        /// <summary>
        /// The collection initializer calls Add for each pair, and Add throws on a repeated key. A
        /// duplicate name would therefore make the first use of this class fail with a
        /// TypeInitializationException. Every key must stay unique, including when the same kind of
        /// setting, such as Reset, appears in several groups. Those keys come from different nested
        /// name classes and must keep distinct values. Entries are grouped by General, Color,
        /// Information, Power and CombineDisplay; lookups don't depend on that order. A name that
        /// isn't listed finds no id, so TryGetValue is the way to probe for it. A setting exposed
        /// by a group needs an entry here before it can be reached by name.
        /// </summary>
        public static readonly Dictionary<string, GraphicsPropertyId> NameToIds = new()
        {
            { DisplayConstants.DisplayPropertyNames.General.Reset, GraphicsPropertyId.Display_PropertyGroup_General_Property_Reset }
            , { DisplayConstants.DisplayPropertyNames.General.SettingsReset, GraphicsPropertyId.Display_PropertyGroup_General_Property_SettingsReset }
            , { DisplayConstants.DisplayPropertyNames.General.ScalingTypeSupportedFlags, GraphicsPropertyId.Display_PropertyGroup_General_Property_ScalingTypeSupportedFlags }
            , { DisplayConstants.DisplayPropertyNames.General.ScalingType, GraphicsPropertyId.Display_PropertyGroup_General_Property_ScalingType }
            , { DisplayConstants.DisplayPropertyNames.General.PreferredScaling, GraphicsPropertyId.Display_PropertyGroup_General_Property_PreferredScaling }
            , { DisplayConstants.DisplayPropertyNames.General.CustomScalingX, GraphicsPropertyId.Display_PropertyGroup_General_Property_CustomScalingX }
            , { DisplayConstants.DisplayPropertyNames.General.CustomScalingY, GraphicsPropertyId.Display_PropertyGroup_General_Property_CustomScalingY }
            , { DisplayConstants.DisplayPropertyNames.General.VRRModeSupportedFlags, GraphicsPropertyId.Display_PropertyGroup_General_Property_VrrModeSupportedFlags }
            , { DisplayConstants.DisplayPropertyNames.General.VRRMode, GraphicsPropertyId.Display_PropertyGroup_General_Property_VrrMode }
            , { DisplayConstants.DisplayPropertyNames.General.QuantizationRangeModeSupportedFlags, GraphicsPropertyId.Display_PropertyGroup_General_Property_QuantizationRangeModeSupportedFlags }
            , { DisplayConstants.DisplayPropertyNames.General.QuantizationRangeMode, GraphicsPropertyId.Display_PropertyGroup_General_Property_QuantizationRangeMode }
            , { DisplayConstants.DisplayPropertyNames.General.TextContentSupportedFlags, GraphicsPropertyId.Display_PropertyGroup_General_Property_TextContentSupportedFlags }
            , { DisplayConstants.DisplayPropertyNames.General.TextContentType, GraphicsPropertyId.Display_PropertyGroup_General_Property_TextContentType }
            , { DisplayConstants.DisplayPropertyNames.General.Hdr10Plus, GraphicsPropertyId.Display_PropertyGroup_General_Property_Hdr10Plus }
            , { DisplayConstants.DisplayPropertyNames.Color.Reset, GraphicsPropertyId.Display_PropertyGroup_Color_Property_Reset },
            { DisplayConstants.DisplayPropertyNames.Color.Initialize, GraphicsPropertyId.Display_PropertyGroup_Color_Property_Initialize },
            { DisplayConstants.DisplayPropertyNames.Color.BrightnessMode, GraphicsPropertyId.Display_PropertyGroup_Color_Property_BrightnessMode },
            { DisplayConstants.DisplayPropertyNames.Color.BrightnessAll, GraphicsPropertyId.Display_PropertyGroup_Color_Property_BrightnessAll },
            { DisplayConstants.DisplayPropertyNames.Color.BrightnessR, GraphicsPropertyId.Display_PropertyGroup_Color_Property_BrightnessR },
            { DisplayConstants.DisplayPropertyNames.Color.BrightnessG, GraphicsPropertyId.Display_PropertyGroup_Color_Property_BrightnessG },
            { DisplayConstants.DisplayPropertyNames.Color.BrightnessB, GraphicsPropertyId.Display_PropertyGroup_Color_Property_BrightnessB },
            { DisplayConstants.DisplayPropertyNames.Color.ContrastMode, GraphicsPropertyId.Display_PropertyGroup_Color_Property_ContrastMode },
            { DisplayConstants.DisplayPropertyNames.Color.ContrastAll, GraphicsPropertyId.Display_PropertyGroup_Color_Property_ContrastAll },
            { DisplayConstants.DisplayPropertyNames.Color.ContrastR, GraphicsPropertyId.Display_PropertyGroup_Color_Property_ContrastR },
            { DisplayConstants.DisplayPropertyNames.Color.ContrastG, GraphicsPropertyId.Display_PropertyGroup_Color_Property_ContrastG },
            { DisplayConstants.DisplayPropertyNames.Color.ContrastB, GraphicsPropertyId.Display_PropertyGroup_Color_Property_ContrastB },
            { DisplayConstants.DisplayPropertyNames.Color.GammaMode, GraphicsPropertyId.Display_PropertyGroup_Color_Property_GammaMode },
            { DisplayConstants.DisplayPropertyNames.Color.GammaAll, GraphicsPropertyId.Display_PropertyGroup_Color_Property_GammaAll },
            { DisplayConstants.DisplayPropertyNames.Color.GammaR, GraphicsPropertyId.Display_PropertyGroup_Color_Property_GammaR },
            { DisplayConstants.DisplayPropertyNames.Color.GammaG, GraphicsPropertyId.Display_PropertyGroup_Color_Property_GammaG },
            { DisplayConstants.DisplayPropertyNames.Color.GammaB, GraphicsPropertyId.Display_PropertyGroup_Color_Property_GammaB },
            { DisplayConstants.DisplayPropertyNames.Color.Hue, GraphicsPropertyId.Display_PropertyGroup_Color_Property_Hue },
            { DisplayConstants.DisplayPropertyNames.Color.Saturation, GraphicsPropertyId.Display_PropertyGroup_Color_Property_Saturation },
            { DisplayConstants.DisplayPropertyNames.Color.ColorDepthSupportedFlags, GraphicsPropertyId.Display_PropertyGroup_Color_Property_ColorDepthSupportedFlags },
            { DisplayConstants.DisplayPropertyNames.Color.ColorDepth, GraphicsPropertyId.Display_PropertyGroup_Color_Property_ColorDepth },
            { DisplayConstants.DisplayPropertyNames.Color.PixelFormatSupportedFlags, GraphicsPropertyId.Display_PropertyGroup_Color_Property_PixelFormatSupportedFlags },
            { DisplayConstants.DisplayPropertyNames.Color.PixelFormat, GraphicsPropertyId.Display_PropertyGroup_Color_Property_PixelFormat }
            , { DisplayConstants.DisplayPropertyNames.Information.Id, GraphicsPropertyId.Display_PropertyGroup_Display_Property_Id }
            , { DisplayConstants.DisplayPropertyNames.Information.Name, GraphicsPropertyId.Display_PropertyGroup_Display_Property_Name }
            , { DisplayConstants.DisplayPropertyNames.Information.IsActive, GraphicsPropertyId.Display_PropertyGroup_Display_Property_IsActive },
            { DisplayConstants.DisplayPropertyNames.Information.IsPrimary, GraphicsPropertyId.Display_PropertyGroup_Display_Property_IsPrimary },
            { DisplayConstants.DisplayPropertyNames.Information.IsLaptopPanel, GraphicsPropertyId.Display_PropertyGroup_Display_Property_IsLaptopPanel },
            { DisplayConstants.DisplayPropertyNames.Information.ConnectorType, GraphicsPropertyId.Display_PropertyGroup_Display_Property_ConnectorType },
            { DisplayConstants.DisplayPropertyNames.Information.IsHdcpSupported, GraphicsPropertyId.Display_PropertyGroup_Display_Property_IsHdcpSupported },
            { DisplayConstants.DisplayPropertyNames.Information.IsFourKSupported, GraphicsPropertyId.Display_PropertyGroup_Display_Property_IsFourKSupported },
            { DisplayConstants.DisplayPropertyNames.Information.HdrState, GraphicsPropertyId.Display_PropertyGroup_Display_Property_HdrState },
            { DisplayConstants.DisplayPropertyNames.Information.CurrentResolutionX, GraphicsPropertyId.Display_PropertyGroup_Display_Property_CurrentResolutionX },
            { DisplayConstants.DisplayPropertyNames.Information.CurrentResolutionY, GraphicsPropertyId.Display_PropertyGroup_Display_Property_CurrentResolutionY },
            { DisplayConstants.DisplayPropertyNames.Information.IsCombineDisplaySupported, GraphicsPropertyId.Display_PropertyGroup_Display_Property_IsCombineDisplaySupported },
            { DisplayConstants.DisplayPropertyNames.Information.IsDisplayFlipped, GraphicsPropertyId.Display_PropertyGroup_Display_Property_IsDisplayFlipped }
            , { DisplayConstants.DisplayPropertyNames.Power.PowerReset, GraphicsPropertyId.Display_PropertyGroup_Power_Property_Reset },
            { DisplayConstants.DisplayPropertyNames.Power.DisplayPowerSavingsTechnologyDC, GraphicsPropertyId.Display_PropertyGroup_Power_Property_DisplayPowerSavingsTechnologyDC },
            { DisplayConstants.DisplayPropertyNames.Power.DisplayPowerSavingsTechnologyAC, GraphicsPropertyId.Display_PropertyGroup_Power_Property_DisplayPowerSavingsTechnologyAC },
            { DisplayConstants.DisplayPropertyNames.Power.ExtraPowerSavingsMode, GraphicsPropertyId.Display_PropertyGroup_Power_Property_ExtraPowerSavingsMode },
            { DisplayConstants.DisplayPropertyNames.Power.PsrMode, GraphicsPropertyId.Display_PropertyGroup_Power_Property_PsrMode },
            { DisplayConstants.DisplayPropertyNames.Power.Ubrr, GraphicsPropertyId.Display_PropertyGroup_Power_Property_Ubrr },
            { DisplayConstants.DisplayPropertyNames.Power.DisplayAudio, GraphicsPropertyId.Display_PropertyGroup_Power_Property_DisplayAudio }
            , { DisplayConstants.DisplayPropertyNames.CombineDisplay.Reset, GraphicsPropertyId.Display_PropertyGroup_CombineDisplay_Property_Reset },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.CombineDisplayOperation, GraphicsPropertyId.Display_PropertyGroup_CombineDisplay_Property_CombineDisplayOperation },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.CombineDisplayArrangement, GraphicsPropertyId.Display_PropertyGroup_CombineDisplay_Property_CombineDisplayArrangement },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.IsSquareArrangementSupported, GraphicsPropertyId.Display_PropertyGroup_CombineDisplay_Property_IsSquareArrangementSupported },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.DisplayChildSelection, GraphicsPropertyId.Display_PropertyGroup_CombineDisplay_Property_DisplayChildSelection },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.PositionX, GraphicsPropertyId.Display_PropertyGroup_CombineDisplay_Property_PositionX },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.PositionY, GraphicsPropertyId.Display_PropertyGroup_CombineDisplay_Property_PositionY },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.DisplayChildOrientation, GraphicsPropertyId.Display_PropertyGroup_CombineDisplay_Property_DisplayChildOrientation },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.DisplayChildSelectionOperation, GraphicsPropertyId.Display_PropertyGroup_CombineDisplay_Property_DisplayChildSelectionOperation },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.IsDisplaySelected, GraphicsPropertyId.Display_PropertyGroup_CombineDisplay_Property_IsDisplaySelected },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.DisplayChildCount, GraphicsPropertyId.Display_PropertyGroup_CombineDisplay_Property_DisplayChildCount },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.DisplayChildWidth, GraphicsPropertyId.Display_PropertyGroup_CombineDisplay_Property_DisplayChildWidth },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.DisplayChildHeight, GraphicsPropertyId.Display_PropertyGroup_CombineDisplay_Property_DisplayChildHeight },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.DisplayChildInfo, GraphicsPropertyId.Display_PropertyGroup_CombineDisplay_Property_DisplayChildInfo },
            { DisplayConstants.DisplayPropertyNames.CombineDisplay.Supported, GraphicsPropertyId.Display_PropertyGroup_CombineDisplay_Property_Supported }
            , { DisplayConstants.DisplayPropertyNames.Power.LaceInfo, GraphicsPropertyId.Display_PropertyGroup_Power_Property_LaceInfo }
        };
    }
}
