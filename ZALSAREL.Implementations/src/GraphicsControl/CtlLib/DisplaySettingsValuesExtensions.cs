/*
 * Copies saved display user settings into the structs of the native display model, with one
 * overload each for general, color and power-saving settings. Each overload starts from a default
 * value and assigns fields one by one, so any field not listed keeps its default.
 */
using ZALSAREL.Settings;

namespace ZALSAREL.GraphicsControl.CtlLib
{
    internal static class DisplaySettingsValuesExtensions
    {
        public static DisplayModels.DisplayGeneralSettings ToZenvonorDisplayModel(this DisplayUserSettingsData.DisplayGeneralSettings general)
        {
            // Nested members such as Scaling are set field by field on the local copy, which is
            // then returned whole.
            DisplayModels.DisplayGeneralSettings ret = default;
            ret.Scaling.ScalingType = general.Scaling.ScalingType;
            ret.Scaling.CustomScalingX = general.Scaling.CustomScalingX;
            ret.Scaling.CustomScalingY = general.Scaling.CustomScalingY;
            ret.VRR = general.Vrr;
            return ret;
        }

        /// <summary>
        /// Brightness, contrast and gamma each carry a mode, an all-channel value and separate red,
        /// green and blue values. All five are copied whatever the mode is.
        /// </summary>
        public static DisplayModels.DisplayColorSettings ToZenvonorDisplayModel(this DisplayUserSettingsData.DisplayColorSettings color)
        {
            DisplayModels.DisplayColorSettings ret = default;
            ret.Brightness.Mode = color.Brightness.Mode;
            ret.Brightness.AllValue = color.Brightness.AllValue;
            ret.Brightness.RValue = color.Brightness.RValue;
            ret.Brightness.GValue = color.Brightness.GValue;
            ret.Brightness.BValue = color.Brightness.BValue;
            ret.Contrast.Mode = color.Contrast.Mode;
            ret.Contrast.AllValue = color.Contrast.AllValue;
            ret.Contrast.RValue = color.Contrast.RValue;
            ret.Contrast.GValue = color.Contrast.GValue;
            ret.Contrast.BValue = color.Contrast.BValue;
            ret.Gamma.Mode = color.Gamma.Mode;
            ret.Gamma.AllValue = color.Gamma.AllValue;
            ret.Gamma.RValue = color.Gamma.RValue;
            ret.Gamma.GValue = color.Gamma.GValue;
            ret.Gamma.BValue = color.Gamma.BValue;
            // Hue, saturation, pixel format and color depth are single values copied without
            // conversion.
            ret.Hue = color.Hue;
            ret.Saturation = color.Saturation;
            ret.PixelFormat = color.PixelFormat;
            ret.ColorDepth = color.ColorDepth;
            return ret;
        }

        public static DisplayModels.DisplayPowerSavingSettings ToZenvonorDisplayModel(this DisplayUserSettingsData.DisplayPowerSavingSettings power)
        {
            DisplayModels.DisplayPowerSavingSettings ret = default;
            // The DC block also receives the EPSM values, which come from the separate Epsm
            // settings rather than from DpstDC.
            ret.DpstDC.DpstSupported = power.DpstDC.Supported;
            ret.DpstDC.DpstLevel = power.DpstDC.Level;
            ret.DpstDC.DpstMinLevel = power.DpstDC.MinLevel;
            ret.DpstDC.DpstMaxLevel = power.DpstDC.MaxLevel;
            ret.DpstDC.OpstSupported = power.DpstDC.OpstSupported;
            ret.DpstDC.EpsmEnabled = power.Epsm.Enabled;
            ret.DpstDC.EpsmSupported = power.Epsm.Supported;

            // Unlike the DC block, the AC block is given no EPSM values.
            ret.DpstAC.DpstSupported = power.DpstAC.Supported;
            ret.DpstAC.DpstLevel = power.DpstAC.Level;
            ret.DpstAC.DpstMinLevel = power.DpstAC.MinLevel;
            ret.DpstAC.DpstMaxLevel = power.DpstAC.MaxLevel;
            ret.DpstAC.OpstSupported = power.DpstAC.OpstSupported;

            // PSR mode and support flag are copied as they are.
            ret.Psr.Mode = power.Psr.Mode;
            ret.Psr.Supported = power.Psr.Supported;

            return ret;
        }
    }
}
