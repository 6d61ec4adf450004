/*
 * Turns each feature reported by Adapter.Features into a feature property under the Feature group
 * id. The list is built on the first read of Properties and reused after that. Resetting the group
 * skips Feature_ImageScaling and passes every other id to the base reset.
 */
using System.Linq;
using System.Collections.Generic;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal class CtlLibGraphicsFeaturePropertyGroup : CtlLibGraphicsAdapterPropertyGroup
{
    private IReadOnlyList<IGraphicsProperty>? _properties;

    public CtlLibGraphicsFeaturePropertyGroup(IZenvonorAdapter adapter)
        : base(GraphicsPropertyGroupId.Feature, adapter) { }

    /// <summary>
    /// Features is enumerated only once, on the first read; features the adapter reports after that
    /// do not appear in this group.
    /// </summary>
    public override IEnumerable<IGraphicsProperty> Properties =>
        _properties ??= Adapter
            .Features.Select(CreateFeatureProperty).ToList();

    /// <summary>
    /// RetroScaling features get their own subclass; any other feature type falls back to the plain
    /// CtlLibGraphicsFeatureProperty.
    /// </summary>
    private static CtlLibGraphicsFeatureProperty CreateFeatureProperty(ZenvonorAdapterFeature f) =>
        f.Type switch
        {
            ZenvonorAdapterFeatureType.RetroScaling => new CtlLibGraphicsRetroScalingFeatureProperty(
                f
            ),
            _ => new CtlLibGraphicsFeatureProperty(f),
        };

    /// <summary>
    /// The property with id GraphicsPropertyId.Feature_ImageScaling is kept out of the reset;
    /// every other id goes to the base reset.
    /// </summary>
    public override void ResetAllProperties() =>
        ResetAllProperties(p => p != GraphicsPropertyId.Feature_ImageScaling);
}
