using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

/// <summary>
/// One adapter feature (a 3D setting, endurance gaming, retro scaling ...) as a writable property;
/// its id is the Feature_ id of the same name.
/// </summary>
internal class CtlLibGraphicsFeatureProperty : CtlLibGraphicsWritableProperty
{
    internal CtlLibGraphicsFeatureProperty(ZenvonorAdapterFeature feature)
        : base(feature, GetId(feature.Type))
    {
        Feature = feature;
    }

    protected ZenvonorAdapterFeature Feature { get; }

    public override bool IsSupported => Feature.IsSupported;

    private static GraphicsPropertyId GetId(ZenvonorAdapterFeatureType type) => type switch
    {
        ZenvonorAdapterFeatureType.SharpeningFilter => GraphicsPropertyId.Feature_ImageSharpening,
        ZenvonorAdapterFeatureType.LowLatency => GraphicsPropertyId.Feature_LowLatencyMode,
        ZenvonorAdapterFeatureType.RetroScaling => GraphicsPropertyId.Feature_ImageScaling,
        _ => Enum.Parse<GraphicsPropertyId>("Feature_" + type)
    };
}
