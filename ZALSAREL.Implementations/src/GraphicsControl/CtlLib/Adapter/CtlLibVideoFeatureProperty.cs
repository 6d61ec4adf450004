using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

/// <summary>
/// One video processing feature of the adapter as a writable property; its id is the Video_ id of
/// the same name.
/// </summary>
internal class CtlLibVideoFeatureProperty : CtlLibGraphicsWritableProperty
{
    internal CtlLibVideoFeatureProperty(ZenvonorVideoFeature feature)
        : base(feature, GetId(feature.Type))
    {
        Feature = feature;
    }

    protected ZenvonorVideoFeature Feature { get; }

    private static GraphicsPropertyId GetId(ZenvonorVideoFeatureType type) => type switch
    {
        ZenvonorVideoFeatureType.ContrastEnhancement => GraphicsPropertyId.Video_AdaptiveContrastEnhancement,
        _ => Enum.Parse<GraphicsPropertyId>("Video_" + type)
    };
}
