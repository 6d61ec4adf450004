/*
 * Declares two parallel sets of static SettingRange fields for the same nine video color controls:
 * one set prefixed CtlLib and one prefixed UI. Nothing here gives them an initializer, so each
 * field holds null until some code assigns it.
 */
using ZALSAREL.Wrappers;

namespace VideoConstants {
    public class VideoColorDefaultRange {
        /// <summary>
        /// The CtlLib group lists the nine controls in a fixed order, from brightness through
        /// contrast enhancement.
        /// </summary>
        public static ZALSAREL.Wrappers.SettingRange CtlLibBrightness;
        public static ZALSAREL.Wrappers.SettingRange CtlLibContrast;
        public static ZALSAREL.Wrappers.SettingRange CtlLibHue;
        public static ZALSAREL.Wrappers.SettingRange CtlLibSaturation;
        public static ZALSAREL.Wrappers.SettingRange CtlLibTotalColorCorrection;
        public static ZALSAREL.Wrappers.SettingRange CtlLibSharpness;
        public static ZALSAREL.Wrappers.SettingRange CtlLibNoiseReduction;
        public static ZALSAREL.Wrappers.SettingRange CtlLibSkinToneEnhancement;
        public static ZALSAREL.Wrappers.SettingRange CtlLibContrastEnhancement;
        /// <summary>
        /// The UI group repeats the same nine controls in the same order as the CtlLib group, so
        /// the two sets pair up field by field.
        /// </summary>
        public static ZALSAREL.Wrappers.SettingRange UIBrightness;
        public static ZALSAREL.Wrappers.SettingRange UIContrast;
        public static ZALSAREL.Wrappers.SettingRange UIHue;
        public static ZALSAREL.Wrappers.SettingRange UISaturation;
        public static ZALSAREL.Wrappers.SettingRange UITotalColorCorrection;
        public static ZALSAREL.Wrappers.SettingRange UISharpness;
        public static ZALSAREL.Wrappers.SettingRange UINoiseReduction;
        public static ZALSAREL.Wrappers.SettingRange UISkinToneEnhancement;
        public static ZALSAREL.Wrappers.SettingRange UIContrastEnhancement;
    }
}
