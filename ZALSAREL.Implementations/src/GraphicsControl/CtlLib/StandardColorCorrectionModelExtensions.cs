/*
 * Turns three video model types into value tuples of their fields, so callers can deconstruct or
 * compare them field by field. Each extension copies the fields as they are, with no conversion.
 */
namespace ZALSAREL.GraphicsControl.CtlLib
{
    public static class StandardColorCorrectionModelExtensions
    {
        public static (float brightness, float contrast, float hue, float saturation) ToValueTuple(this VideoModels.StandardColorCorrectionModel model)
        {
            return (model.Brightness, model.Contrast, model.Hue, model.Saturation);
        }
    }

    public static class TotalColorCorrectionModelExtensions
    {
        /// <summary>
        /// The six channels come back in the order red, green, blue, yellow, cyan, magenta,
        /// matching the tuple element names.
        /// </summary>
        public static (uint red, uint green, uint blue, uint yellow, uint cyan, uint magenta) ToValueTuple(this VideoModels.TotalColorCorrectionModel model)
        {
            return (model.Red, model.Green, model.Blue, model.Yellow, model.Cyan, model.Magenta);
        }
    }

    public static class SuperResolutionModelExtensions
    {
        public static (VideoConstants.UISuperResolutionScenario superResolutionFlag, uint width, uint height) ToValueTuple(this VideoModels.SuperResolutionModel model)
        {
            return (model.SuperResolutionFlag, model.Width, model.Height);
        }
    }
}
