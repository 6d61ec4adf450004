/*
 * Defines the shared string keys, default values and numeric ranges for display settings.
 * DisplayPropertyNames groups the keys that property objects are named by and matched against,
 * split into General, Color, Power, CombineDisplay and Information. DisplayRegistryNames holds a
 * separate set of keys for stored values. DisplayUIDefaultValues holds the starting value of each
 * setting, which DisplaySettingsValues.GetDefaultValues copies, and the range classes give a
 * minimum, maximum and step for each adjustable value. Every member is a static field rather than
 * a const, so its value is read when it is used and can be reassigned at run time.
 */
using static DisplayConstants.DisplayUIDefaultValues;
using ZALSAREL.Wrappers;

namespace DisplayConstants
{
    /// <summary>
    /// Only a holder for the nested key groups: its instance constructor does nothing, and every
    /// key is reached through the nested struct types.
    /// </summary>
    public class DisplayPropertyNames
    {
        public DisplayPropertyNames()
        {
        }

        /// <summary>
        /// Keys for scaling, VRR, quantization range, text content and HDR10+. The property classes
        /// compare their Name with these strings to choose which display call a write goes to, so
        /// the string value must match, not the field name.
        /// </summary>
        public struct General
        {
            // property names

            public static string Reset = "GeneralReset";
            /// <summary>
            /// The strings for Reset and SettingsReset differ, so a lookup for one never matches
            /// the other.
            /// </summary>
            public static string SettingsReset = "DisplaySettingsReset";
            // Scaling
            public static string ScalingTypeSupportedFlags = "ScalingTypeSupportedFlags";
            /// <summary>
            /// The ScalingType key leads to a UIScalingType enum write, while the CustomScalingX
            /// and CustomScalingY keys carry doubles.
            /// </summary>
            public static string ScalingType = "ScalingType";
            public static string PreferredScaling = "PreferredScaling";
            public static string CustomScalingX = "CustomScalingX";
            public static string CustomScalingY = "CustomScalingY";
            // VRR
            public static string VRRModeSupportedFlags = "VRRModeSupportedFlags";
            /// <summary>
            /// ZenvonorDisplayGeneralEnumProperty writes the VRRMode key as an int: 0 turns VRR on
            /// and any other value turns it off.
            /// </summary>
            public static string VRRMode = "VRRMode";
            // QuantRange
            public static string QuantizationRangeModeSupportedFlags = "QuantizationRangeModeSupportedFlags";
            public static string QuantizationRangeMode = "QuantizationRangeMode";
            // TextContent
            public static string TextContentTypeSupportedFlags = "TextContentTypeSupportedFlags";
            public static string TextContentType = "TextContentType";
            /// <summary>
            /// TextContentSupportedFlags and TextContentTypeSupportedFlags are separate keys with
            /// different strings.
            /// </summary>
            public static string TextContentSupportedFlags = "TextContentSupportedFlags";
            // Hdr10Plus
            public static string Hdr10Plus = "DisplayHdr10Plus";
        }

        /// <summary>
        /// Keys for colour tuning. Brightness, Contrast and Gamma each have a Mode key, an All
        /// value and separate R, G and B values, matching the Mode, AllValue, RValue, GValue and
        /// BValue fields that GetDefaultValues fills.
        /// </summary>
        public struct Color
        {
            //  Property Name
            public static string Reset = "ColorReset";
            public static string Refresh = "ColorRefresh";
            /// <summary>
            /// This key is plain "Initialize", while the CombineDisplay group uses
            /// "CombineDisplayInitialize", so the two never collide.
            /// </summary>
            public static string Initialize = "Initialize";
            public static string BrightnessMode = "BrightnessMode";
            public static string BrightnessAll = "BrightnessAll";
            public static string BrightnessR = "BrightnessR";
            public static string BrightnessG = "BrightnessG";
            public static string BrightnessB = "BrightnessB";
            public static string ContrastMode = "ContrastMode";
            public static string ContrastAll = "ContrastAll";
            public static string ContrastR = "ContrastR";
            public static string ContrastG = "ContrastG";
            public static string ContrastB = "ContrastB";
            public static string GammaMode = "GammaMode";
            public static string GammaAll = "GammaAll";
            public static string GammaR = "GammaR";
            public static string GammaG = "GammaG";
            public static string GammaB = "GammaB";
            public static string Hue = "Hue";
            public static string Saturation = "Saturation";
            // color depth
            public static string ColorDepthSupportedFlags = "ColorDepthSupportedFlags"; // UIColorDepthFlags
            public static string ColorDepth = "ColorDepth"; // UIColorDepthFlags
                                                            // Pixel Format
            public static string PixelFormatSupportedFlags = "PixelFormatSupportedFlags";// UIColorFormatFlags
            /// <summary>
            /// The stored string is "ColorFormat", not "PixelFormat", so code that matches names
            /// must use this field and not a literal built from the field name.
            /// </summary>
            public static string PixelFormat = "ColorFormat";// UIColorFormatFlags
        }

        /// <summary>
        /// Power keys. DPST has separate DC and AC keys, which ZenvonorDisplayPowerSliderProperty
        /// maps to CTL_POWER_SOURCE_DC and CTL_POWER_SOURCE_AC.
        /// </summary>
        public struct Power
        {
            public static string DisplayPowerSavingsTechnologyDC = "DisplayPowerSavingsTechnologyDC";
            public static string DisplayPowerSavingsTechnologyAC = "DisplayPowerSavingsTechnologyAC";
            // Dpst - DPST
            public static string ExtraPowerSavingsMode = "ExtraPowerSavingsMode";
            // Psr- PSR
            public static string PsrMode = "PsrMode";
            public static string PsrVersion = "PsrVersion";
            // Lace
            public static string LaceInfo = "LaceInfo";
            // Reset
            public static string PowerReset = "PowerReset";
            // Ubrr
            public static string Ubrr = "Ubrr";
            // Display Audio
            public static string DisplayAudio = "DisplayAudio";
        }

        /// <summary>
        /// Keys for combining several displays into one. They cover the arrangement, bezel
        /// correction, and per-child selection, size, position and orientation.
        /// </summary>
        public struct CombineDisplay
        {
            // Property Name
            public static string Reset = "CombineDisplayReset";
            public static string Refresh = "CombineDisplayRefresh";
            public static string Initialize = "CombineDisplayInitialize";
            public static string Supported = "CombineDisplaySupported";
            public static string CombineDisplayArrangement = "CombineDisplayArrangement";
            public static string BezelCorrection = "BezelCorrection";
            public static string BezelCorrectionY = "BezelCorrectionY";
            public static string CombineDisplayOperation = "CombineDisplayOperation";
            public static string IsDisplaySelected = "IsDisplaySelected";
            public static string IsSquareArrangementSupported = "IsSquareArrangementSupported";
            public static string DisplayChildCount = "DisplayChildCount";
            public static string DisplayChildWidth = "DisplayChildWidth";
            public static string DisplayChildHeight = "DisplayChildHeight";
            public static string DisplayChildInfo = "DisplayChildInfo";
            public static string PositionX = "PositionX";
            public static string PositionY = "PositionY";
            public static string DisplayChildSelection = "DisplayChildSelection";
            public static string DisplayChildOrientation = "DisplayChildOrientation";
            public static string DisplayChildSelectionOperation = "DisplayChildSelectionOperation";

        }

        /// <summary>
        /// Keys for read-only facts about a display, such as identity, connector, HDR state and
        /// current resolution.
        /// </summary>
        public struct Information
        {
            public static string Id = "Id";

            public static string Name = "Name";

            public static string IsActive = "IsActive";

            public static string IsPrimary = "IsPrimary";

            public static string IsLaptopPanel = "IsLaptopPanel";

            public static string ConnectorType = "ConnectorType";

            public static string IsHdcpSupported = "IsHdcpSupported";

            public static string IsFourKSupported = "IsFourKSupported";

            public static string HdrState = "HdrState";

            public static string CurrentResolutionX = "CurrentResolutionX";

            public static string CurrentResolutionY = "CurrentResolutionY";

            public static string IsCombineDisplaySupported = "IsCombineDisplaySupported";

            public static string IsDisplayFlipped = "IsDisplayFlipped";
        }
    }
    /// <summary>
    /// Display registry names
    /// </summary>
    public class DisplayRegistryNames
    {
        public DisplayRegistryNames()
        {
        }
        /// <summary>
        /// These keys are separate from the property keys and sometimes differ for similar
        /// settings. For example, the registry has BrightnessSimple where
        /// DisplayPropertyNames.Color has BrightnessAll, and VRR where it has VRRMode.
        /// </summary>
        public static string ScalingMode = "ScalingMode";
        public static string CustomScalingX = "CustomScalingX";
        public static string CustomScalingY = "CustomScalingY";
        public static string VRR = "VRR";
        public static string BrightnessMode = "BrightnessMode";
        public static string BrightnessSimple = "BrightnessSimple";
        public static string BrightnessRed = "BrightnessRed";
        public static string BrightnessGreen = "BrightnessGreen";
        public static string BrightnessBlue = "BrightnessBlue";
        public static string ContrastMode = "ContrastMode";
        public static string ContrastSimple = "ContrastSimple";
        public static string ContrastRed = "ContrastRed";
        public static string ContrastGreen = "ContrastGreen";
        public static string ContrastBlue = "ContrastBlue";
        public static string GammaMode = "GammaMode";
        public static string GammaSimple = "GammaSimple";
        public static string GammaRed = "GammaRed";
        public static string GammaGreen = "GammaGreen";
        public static string GammaBlue = "GammaBlue";
        /// <summary>
        /// Joining a prefix to one of these suffixes gives the same strings as the full entries
        /// above; for example "Gamma" + "Red" gives "GammaRed", and "Brightness" + "Mode" gives
        /// "BrightnessMode".
        /// </summary>
        public static string ModeConcatKey = "Mode";
        public static string SimpleConcatKey = "Simple";
        public static string RedConcatKey = "Red";
        public static string GreenConcatKey = "Green";
        public static string BlueConcatKey = "Blue";
        public static string Hue = "Hue";
        public static string Saturation = "Saturation";
        public static string PixelFormat = "PixelFormat";
        public static string ColorDepth = "ColorDepth";
    }

    /// <summary>
    /// Starting values for every setting. Brightness, contrast, gamma and saturation start at 50,
    /// the middle of their 0 to 100 UI ranges in ColorRanges. Custom scaling starts at 100, the top
    /// of its 50 to 100 range.
    /// </summary>
    public class DisplayUIDefaultValues
    {
        public static UIScalingType ScalingType = UIScalingType.Display_MaintainDisplayScaling;
        public static int IdentityScalingEnabled = 1;
        public static double CustomScalingX = 100;
        public static double CustomScalingY = 100;
        public static UIVrrMode Vrr = UIVrrMode.Enable;
        /// <summary>
        /// default for bool is false, so text content starts off, as does DisplayChildOrientation
        /// below.
        /// </summary>
        public static bool TextContentType = default;
        public static UIQuantRangeMode QuantRange = UIQuantRangeMode.Default;
        public static bool Lace = false;
        public static UIHdr10Plus Hdr10Plus = UIHdr10Plus.Default;
        public static ColorMode BrightnessMode = ColorMode.Simple;
        public static double BrightnessAll = 50;
        public static double BrightnessR = 50;
        public static double BrightnessG = 50;
        public static double BrightnessB = 50;
        public static ColorMode ContrastMode = ColorMode.Simple;
        public static double ContrastAll = 50;
        public static double ContrastR = 50;
        public static double ContrastG = 50;
        public static double ContrastB = 50;
        public static ColorMode GammaMode = ColorMode.Simple;
        public static double GammaAll = 50;
        public static double GammaR = 50;
        public static double GammaG = 50;
        public static double GammaB = 50;
        /// <summary>
        /// Hue is an int starting at 0, the bottom of its UI range, unlike the other colour values,
        /// which are doubles starting at 50.
        /// </summary>
        public static int Hue = 0;
        public static double Saturation = 50;
        public static UIPixelFormat PixelFormat = UIPixelFormat.RGB;
        public static UIColorDepth ColorDepth = UIColorDepth.BPC_6;
        /// <summary>
        /// DPST, PSR, UBRR and display audio all start in their off or disabled state.
        /// </summary>
        public static UIDpstMode DpstMode = UIDpstMode.Off;
        public static UIPsrMode PsrMode = UIPsrMode.Off;
        public static UIUbrrMode Ubrr = UIUbrrMode.Disable;
        public static UIDisplayAudioMode DisplayAudio = UIDisplayAudioMode.Disable;
        public static CombinedDisplayArrangement CombineDisplayArrangement = CombinedDisplayArrangement.Horizontal;
        public static CombinedDisplayOpType CombineDisplayOperation = CombinedDisplayOpType.IsSupportedConfig;
        public static bool DisplayChildOrientation = default;
        public static CombineDisplayDisplayChildOperation DisplayChildOperation = CombineDisplayDisplayChildOperation.None;
        public static DisplayFlagSelection DisplayFlagSelection = DisplayFlagSelection.NotSelected;
        public static double PositionDefaultValue = 0;
        public static double ChildSelectionDefaultValue = 0;
        public static int CombineDisplayDefaultValue = 0;
    }

    /// <summary>
    /// Each colour setting has a UI range of 0 to 100 in steps of 1 and a separate CtlLib range
    /// with its own bounds. For example, CtlLib brightness spans -500 to 500 and CtlLib hue spans 0
    /// to 3600.
    /// </summary>
    public class ColorRanges
    {
        public static SettingRange UIBrightness = SettingRange.CreateFromMinMaxStep(0, 100, 1);
        public static SettingRange UIContrast = SettingRange.CreateFromMinMaxStep(0, 100, 1);
        public static SettingRange UIGamma = SettingRange.CreateFromMinMaxStep(0, 100, 1);
        public static SettingRange UIHue = SettingRange.CreateFromMinMaxStep(0, 100, 1);
        public static SettingRange UISaturation = SettingRange.CreateFromMinMaxStep(0, 100, 1);
        public static SettingRange CtlLibBrightness = SettingRange.CreateFromMinMaxStep(-500, 500, 1);
        public static SettingRange CtlLibContrast = SettingRange.CreateFromMinMaxStep(-100, 100, 1);
        /// <summary>
        /// Gamma is the only fractional range: 0.1 to 3.9 in steps of 0.001, which gives 3800
        /// steps, against 100 on the UI side.
        /// </summary>
        public static SettingRange CtlLibGamma = SettingRange.CreateFromMinMaxStep(0.1, 3.9, 0.001);
        public static SettingRange CtlLibHue = SettingRange.CreateFromMinMaxStep(0, 3600, 1);
        public static SettingRange CtlLibSaturation = SettingRange.CreateFromMinMaxStep(0, 400, 1);
    }

    public class DpstRanges
    {
        public static SettingRange UIPowerEfficiency = SettingRange.CreateFromMinMaxStep(0, 100, 1);
    }

    public class CustomScalingRanges
    {
        /// <summary>
        /// Custom scaling cannot go below 50, and the CustomScalingX and CustomScalingY defaults of
        /// 100 sit at its maximum.
        /// </summary>
        public static SettingRange UICustomScaling = SettingRange.CreateFromMinMaxStep(50, 100, 1);
    }

    public class BezelCorrectionRanges
    {
        /// <summary>
        /// Positions may be negative, from -100 to 100, while DisplayId runs from 0 to 100.
        /// </summary>
        public static SettingRange PositionRange = SettingRange.CreateFromMinMaxStep(-100, 100, 1);
        public static SettingRange DisplayId = SettingRange.CreateFromMinMaxStep(0, 100, 1);
    }
}
