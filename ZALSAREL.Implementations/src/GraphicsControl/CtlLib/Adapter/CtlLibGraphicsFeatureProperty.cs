/*
 * Wraps one native adapter feature as a writable graphics property. Its id is derived from the
 * feature type, and its support comes from the feature itself. For four list-style feature types,
 * AllowedValues maps value names to the uint values the feature takes; every other type gives
 * null. Most ids are found by name, so a feature type needs a Feature_ member of the same name
 * unless it is one of the three that GetId renames.
 */
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

/// <summary>
/// One adapter feature (a 3D setting, endurance gaming, retro scaling ...) as a writable property;
/// its id is the Feature_ id of the same name.
/// </summary>
internal class CtlLibGraphicsFeatureProperty : CtlLibGraphicsWritableProperty, IGraphicsWritableProperty
{
    /// <summary>
    /// The id is computed before the body runs, so a type with no matching id makes Enum.Parse
    /// throw and the construction fails.
    /// </summary>
    internal CtlLibGraphicsFeatureProperty(ZenvonorAdapterFeature feature)
        : base(feature, GetId(feature.Type))
    {
        Feature = feature;
    }

    /// <summary>
    /// Kept as the adapter feature, whose Type and IsSupported the members below read.
    /// </summary>
    protected ZenvonorAdapterFeature Feature { get; }

    public override bool IsSupported => Feature.IsSupported;

    /// <summary>
    /// The named values of the features that are chosen from a list; a switch or a slider names none.
    /// </summary>
    public IReadOnlyDictionary<GraphicsPropertyValueName, object> AllowedValues => Feature.Type switch
    {
        ZenvonorAdapterFeatureType.AnisotropicFiltering => Named((GraphicsPropertyValueName.Default, 0u), (GraphicsPropertyValueName.Filtering2x, 2u),
            (GraphicsPropertyValueName.Filtering4x, 4u), (GraphicsPropertyValueName.Filtering8x, 8u), (GraphicsPropertyValueName.Filtering16x, 16u)),
        ZenvonorAdapterFeatureType.LowLatency => Named((GraphicsPropertyValueName.Off, 0u), (GraphicsPropertyValueName.On, 1u), (GraphicsPropertyValueName.Auto, 2u)),
        ZenvonorAdapterFeatureType.EnduranceGaming => Named((GraphicsPropertyValueName.Disabled, (uint)ZenvonorAdapterFeatureEnduranceGamingControl.Off),
            (GraphicsPropertyValueName.On, (uint)ZenvonorAdapterFeatureEnduranceGamingControl.On), (GraphicsPropertyValueName.Auto, (uint)ZenvonorAdapterFeatureEnduranceGamingControl.Auto)),
        ZenvonorAdapterFeatureType.EnduranceGamingMode => Named((GraphicsPropertyValueName.Performance, (uint)ZenvonorAdapterFeatureEnduranceGamingMode.BetterPerformance),
            (GraphicsPropertyValueName.Balanced, (uint)ZenvonorAdapterFeatureEnduranceGamingMode.Balanced), (GraphicsPropertyValueName.BatteryEfficiency, (uint)ZenvonorAdapterFeatureEnduranceGamingMode.MaximumBattery)),
        _ => null,
    };

    /// <summary>
    /// Each value is boxed as a uint, so a reader must unbox it as uint; Filtering4x, for example,
    /// gives a boxed 4u. A name given twice would make ToDictionary throw.
    /// </summary>
    private static IReadOnlyDictionary<GraphicsPropertyValueName, object> Named(params (GraphicsPropertyValueName Name, uint Value)[] values)
        => values.ToDictionary(x => x.Name, x => (object)x.Value);

    /// <summary>
    /// SharpeningFilter, LowLatency and RetroScaling take ids under other names. Every other type T
    /// maps to Feature_T, so EnduranceGaming maps to Feature_EnduranceGaming.
    /// </summary>
    private static GraphicsPropertyId GetId(ZenvonorAdapterFeatureType type) => type switch
    {
        ZenvonorAdapterFeatureType.SharpeningFilter => GraphicsPropertyId.Feature_ImageSharpening,
        ZenvonorAdapterFeatureType.LowLatency => GraphicsPropertyId.Feature_LowLatencyMode,
        ZenvonorAdapterFeatureType.RetroScaling => GraphicsPropertyId.Feature_ImageScaling,
        _ => Enum.Parse<GraphicsPropertyId>("Feature_" + type)
    };
}
