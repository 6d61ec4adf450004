using ZALSAREL.Wrappers;

namespace VideoConstants
{
    /// <summary>
    /// The video feature settings of one video profile: each feature's on/off state and its level,
    /// whose Default is the profile's value on the control library's scale.
    /// </summary>
    public struct VideoProfile
    {
        public bool FilmModeDetection;
        public bool NoiseReductionEnable;
        public SettingRange NoiseReductionLevel;
        public bool SharpnessEnable;
        public SettingRange SharpnessLevel;
        public bool ContrastEnhancementEnable;
        public SettingRange ContrastEnhancementLevel;
        public bool StandardColorCorrectionEnable;
        public StandardColorCorrectionLevels StandardColorCorrectionLevels;
        public bool TotalColorCorrectionEnable;
        public TotalColorCorrectionLevels TotalColorCorrectionLevels;
        public bool SkinToneEnhancementEnable;
        public SettingRange SkinToneEnhancementLevel;
    }

    /// <summary>
    /// The built-in video profiles. Default and Custom start with every feature off at its neutral
    /// level; Brighten and Darken turn on the standard colour correction with a raised or lowered
    /// brightness and contrast.
    /// </summary>
    public class VideoProfileDefaultValues
    {
        private static SettingRange Level(double value) => new() { Default = value };

        private static VideoProfile Create(bool colorCorrection, float brightness, float contrast) => new()
        {
            NoiseReductionLevel = Level(0),
            SharpnessLevel = Level(0),
            ContrastEnhancementLevel = Level(0),
            SkinToneEnhancementLevel = Level(0),
            StandardColorCorrectionEnable = colorCorrection,
            StandardColorCorrectionLevels = new StandardColorCorrectionLevels
            {
                BrightnessRange = Level(brightness),
                ContrastRange = Level(contrast),
                HueRange = Level(0),
                SaturationRange = Level(1),
            },
            TotalColorCorrectionLevels = new TotalColorCorrectionLevels
            {
                RedRange = Level(255),
                GreenRange = Level(255),
                BlueRange = Level(255),
                YellowRange = Level(255),
                CyanRange = Level(255),
                MagentaRange = Level(255),
            },
        };

        public static VideoProfile VideoProfileDefault = Create(false, 0, 1);
        public static VideoProfile VideoProfileCustom = Create(false, 0, 1);
        public static VideoProfile VideoProfileBrighten = Create(true, 20, 1.2f);
        public static VideoProfile VideoProfileDarken = Create(true, -20, 0.8f);
    }
}
