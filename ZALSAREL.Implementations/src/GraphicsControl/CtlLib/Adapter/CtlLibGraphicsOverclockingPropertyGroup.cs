using System;
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal partial class CtlLibGraphicsOverclockingPropertyGroup(IZenvonorAdapter adapter)
    : CtlLibGraphicsAdapterPropertyGroup((GraphicsPropertyGroupId)14, adapter),
        IGraphicsPropertyGroup
{
    private IReadOnlyList<IGraphicsProperty>? _properties;

    public override IEnumerable<IGraphicsProperty> Properties =>
        _properties ??= CreateProperties().ToList();

    private IEnumerable<IGraphicsProperty> CreateProperties() =>
        Adapter.Overclocking.Select(CreateProperty);

    /// <summary>
    /// A VF curve gets its own property type; every other overclocking type maps to a plain
    /// property through the id table.
    /// </summary>
    private static IGraphicsWritableProperty CreateProperty(ZenvonorOverclockingProperty oc) =>
        oc.Type switch
        {
            ZenvonorOverclockingType.VFCurve => new VfCurveProperty(oc),
            _ => new Property(ZenvonorOverclockingTypeToPropertyId(oc.Type), oc),
        };

    /// <summary>
    /// An overclocking type missing from this table throws, so new types need an entry before they
    /// appear in Adapter.Overclocking.
    /// </summary>
    private static GraphicsPropertyId ZenvonorOverclockingTypeToPropertyId(
        ZenvonorOverclockingType type
    ) =>
        type switch
        {
            ZenvonorOverclockingType.Frequency => (GraphicsPropertyId)57345,
            ZenvonorOverclockingType.Voltage => (GraphicsPropertyId)57347,
            ZenvonorOverclockingType.Power => (GraphicsPropertyId)57346,
            ZenvonorOverclockingType.MemoryFrequency => (GraphicsPropertyId)57348,
            ZenvonorOverclockingType.FrequencyOffset => (GraphicsPropertyId)57349,
            ZenvonorOverclockingType.VFCurve => (GraphicsPropertyId)57350,
            ZenvonorOverclockingType.VFCurveMask => (GraphicsPropertyId)57351,
            ZenvonorOverclockingType.Timing => (GraphicsPropertyId)57352,
            ZenvonorOverclockingType.CFI => (GraphicsPropertyId)57353,
            ZenvonorOverclockingType.OverclockingMode => (GraphicsPropertyId)57344,
            ZenvonorOverclockingType.FrequencyNonGaming => (GraphicsPropertyId)57354,
            _ => throw new ArgumentOutOfRangeException(nameof(type), type, null),
        };

    /// <summary>
    /// Reset only sets the supported property with id 57354 to true; the other overclocking values
    /// are left as they are.
    /// </summary>
    public override void ResetAllProperties()
    {
        var prop = Properties.FirstOrDefault(x =>
            x.Id == (GraphicsPropertyId)57354 && x.IsSupported
        );

        // When that property is missing or unsupported, reset does nothing.
        if (prop != null)
        {
            prop.Value = true;
        }
    }
}
