/*
 * Builds the full default set of display settings by copying each starting value from
 * DisplayUIDefaultValues into the General, Color, Power and CombineDisplay parts of one
 * DisplaySettingsValues. Those defaults are mutable static fields, so each call reads their
 * current values, and a change to DisplayUIDefaultValues shows up in every later call.
 */
namespace DisplayModels
{
    /// <summary>
    /// Holds the four setting areas that GetDefaultValues fills.
    /// </summary>
    public struct DisplaySettingsValues
    {
        public DisplayGeneralSettings General;
        public DisplayColorSettings Color;
        public DisplayPowerSavingSettings Power;
        public DisplayCombinedDisplaySettings CombineDisplay;

        public static DisplaySettingsValues GetDefaultValues()
        {
            // new on a struct sets every field to its default, so any setting not assigned below
            // keeps that default value rather than the matching DisplayUIDefaultValues entry.
            // Examples are quantization range, text content and HDR10+.
            DisplaySettingsValues settings = new DisplaySettingsValues();

            // Scaling, brightness, contrast and gamma are built as locals and then assigned as a
            // whole, so all their fields are set together.
            DisplayScaling scaling = new DisplayScaling();
            scaling.ScalingType = DisplayConstants.DisplayUIDefaultValues.ScalingType;
            scaling.CustomScalingX = DisplayConstants.DisplayUIDefaultValues.CustomScalingX;
            scaling.CustomScalingY = DisplayConstants.DisplayUIDefaultValues.CustomScalingY;
            settings.General.Scaling = scaling;
            settings.General.VRR = DisplayConstants.DisplayUIDefaultValues.Vrr;

            // All three colour settings use ColorMode.Simple. Each starts at 50 for the combined
            // value and for each of R, G and B, the middle of the 0 to 100 UI range.
            DisplayColor brightness = new DisplayColor();
            brightness.Mode = DisplayConstants.DisplayUIDefaultValues.BrightnessMode;
            brightness.AllValue = DisplayConstants.DisplayUIDefaultValues.BrightnessAll;
            brightness.RValue = DisplayConstants.DisplayUIDefaultValues.BrightnessR;
            brightness.GValue = DisplayConstants.DisplayUIDefaultValues.BrightnessG;
            brightness.BValue = DisplayConstants.DisplayUIDefaultValues.BrightnessB;
            settings.Color.Brightness = brightness;

            DisplayColor contrast = new DisplayColor();
            contrast.Mode = DisplayConstants.DisplayUIDefaultValues.ContrastMode;
            contrast.AllValue = DisplayConstants.DisplayUIDefaultValues.ContrastAll;
            contrast.RValue = DisplayConstants.DisplayUIDefaultValues.ContrastR;
            contrast.GValue = DisplayConstants.DisplayUIDefaultValues.ContrastG;
            contrast.BValue = DisplayConstants.DisplayUIDefaultValues.ContrastB;
            settings.Color.Contrast = contrast;

            DisplayColor gamma = new DisplayColor();
            gamma.Mode = DisplayConstants.DisplayUIDefaultValues.GammaMode;
            gamma.AllValue = DisplayConstants.DisplayUIDefaultValues.GammaAll;
            gamma.RValue = DisplayConstants.DisplayUIDefaultValues.GammaR;
            gamma.GValue = DisplayConstants.DisplayUIDefaultValues.GammaG;
            gamma.BValue = DisplayConstants.DisplayUIDefaultValues.GammaB;
            settings.Color.Gamma = gamma;

            // The literal 0 equals DisplayUIDefaultValues.Hue; the other colour values come from
            // the default fields.
            settings.Color.Hue = 0;
            settings.Color.Saturation = DisplayConstants.DisplayUIDefaultValues.Saturation;
            settings.Color.PixelFormat = DisplayConstants.DisplayUIDefaultValues.PixelFormat;
            settings.Color.ColorDepth = DisplayConstants.DisplayUIDefaultValues.ColorDepth;

            // DC and AC DPST both start from the same DpstMode default, Off.
            settings.Power.DpstDC.Mode = DisplayConstants.DisplayUIDefaultValues.DpstMode;
            settings.Power.DpstAC.Mode = DisplayConstants.DisplayUIDefaultValues.DpstMode;
            settings.Power.Psr.Mode = DisplayConstants.DisplayUIDefaultValues.PsrMode;
            settings.Power.Ubrr = DisplayConstants.DisplayUIDefaultValues.Ubrr;
            settings.Power.DisplayAudio = DisplayConstants.DisplayUIDefaultValues.DisplayAudio;

            // The combined-display part starts with a horizontal arrangement, the
            // IsSupportedConfig operation, and no selected display. Ids, index, sizes, positions
            // and child selection are all zero, and child orientation is false.
            settings.CombineDisplay.CombinedDisplayMode = DisplayConstants.DisplayUIDefaultValues.CombineDisplayArrangement;
            settings.CombineDisplay.DisplayID = 0;
            settings.CombineDisplay.DisplayIndex = 0;
            settings.CombineDisplay.CombineDisplayOperation = DisplayConstants.DisplayUIDefaultValues.CombineDisplayOperation;
            settings.CombineDisplay.CombineDisplayWidth = 0;
            settings.CombineDisplay.CombineDisplayHeight = 0;
            settings.CombineDisplay.CombinedDisplayChildSelection = DisplayConstants.DisplayUIDefaultValues.ChildSelectionDefaultValue;
            settings.CombineDisplay.DisplayChildPosX = DisplayConstants.DisplayUIDefaultValues.PositionDefaultValue;
            settings.CombineDisplay.DisplayChildPosY = DisplayConstants.DisplayUIDefaultValues.PositionDefaultValue;
            settings.CombineDisplay.DisplayChildOrientation = false;
            settings.CombineDisplay.DisplayChildSelectionOperation = DisplayConstants.DisplayUIDefaultValues.DisplayChildOperation;
            settings.CombineDisplay.IsDisplaySelected = DisplayConstants.DisplayUIDefaultValues.DisplayFlagSelection;
            // Lace is the last field set and starts disabled, matching
            // DisplayUIDefaultValues.Lace.
            settings.Power.Lace.Enabled = false;

            return settings;
        }
    }
}
