using VideoModels;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

/// <summary>
/// The standard colour correction: the driver's model as the tuple (brightness, contrast, hue,
/// saturation) that Video_StandardColorCorrection holds, in both directions.
/// </summary>
internal class CtlLibStandardColorCorrectionProperty(ZenvonorVideoFeature feature) : CtlLibVideoFeatureProperty(feature)
{
    public override object Value
    {
        get => ((StandardColorCorrectionModel)Feature.Value).ToValueTuple();
        set
        {
            var (brightness, contrast, hue, saturation) = ((float, float, float, float))value;
            Feature.Value = new StandardColorCorrectionModel { Brightness = brightness, Contrast = contrast, Hue = hue, Saturation = saturation };
        }
    }
}

/// <summary>
/// The total colour correction: the driver's model as the tuple (red, green, blue, yellow, cyan,
/// magenta) that Video_TotalColorCorrection holds, in both directions.
/// </summary>
internal class CtlLibTotalColorCorrectionProperty(ZenvonorVideoFeature feature) : CtlLibVideoFeatureProperty(feature)
{
    public override object Value
    {
        get => ((TotalColorCorrectionModel)Feature.Value).ToValueTuple();
        set
        {
            var (red, green, blue, yellow, cyan, magenta) = ((uint, uint, uint, uint, uint, uint))value;
            Feature.Value = new TotalColorCorrectionModel { Red = red, Green = green, Blue = blue, Yellow = yellow, Cyan = cyan, Magenta = magenta };
        }
    }
}
