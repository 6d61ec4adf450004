/*
 * Wraps each overclocking control the adapter reports as a writable property under the
 * Overclocking group id. The list is built on the first read of Properties. A VFCurve control
 * becomes a VfCurveProperty, and every other type goes to a Property whose id comes from a fixed
 * type-to-id table. Resetting the group only writes to the Overclocking_Reset property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal partial class CtlLibGraphicsOverclockingPropertyGroup(IZenvonorAdapter adapter)
    : CtlLibGraphicsAdapterPropertyGroup(GraphicsPropertyGroupId.Overclocking, adapter),
        IGraphicsPropertyGroup
{
    /// <summary>
    /// Filled by ToList on the first read, which is when any exception from the id table surfaces.
    /// </summary>
    private IReadOnlyList<IGraphicsProperty>? _properties;

    public override IEnumerable<IGraphicsProperty> Properties =>
        _properties ??= CreateProperties().ToList();

    private IEnumerable<IGraphicsProperty> CreateProperties() =>
        Adapter.Overclocking.Select(CreateProperty);

    /// <summary>
    /// VFCurve returns before the id table is consulted, so its entry in that table is never used
    /// from this method.
    /// </summary>
    private static IGraphicsWritableProperty CreateProperty(ZenvonorOverclockingProperty oc) =>
        oc.Type switch
        {
            ZenvonorOverclockingType.VFCurve => new VfCurveProperty(oc),
            _ => new Property(ZenvonorOverclockingTypeToPropertyId(oc.Type), oc),
        };

    /// <summary>
    /// A type with no entry throws ArgumentOutOfRangeException, and this stops the whole list from
    /// being built.
    /// </summary>
    private static GraphicsPropertyId ZenvonorOverclockingTypeToPropertyId(
        ZenvonorOverclockingType type
    ) =>
        type switch
        {
            ZenvonorOverclockingType.Frequency => GraphicsPropertyId.Overclocking_GpuFrequencyOffset,
            ZenvonorOverclockingType.Voltage => GraphicsPropertyId.Overclocking_GpuVoltageOffset,
            ZenvonorOverclockingType.Power => GraphicsPropertyId.Overclocking_GpuPerformanceBoost,
            ZenvonorOverclockingType.MemoryFrequency => GraphicsPropertyId.Overclocking_GpuPowerLimit,
            ZenvonorOverclockingType.FrequencyOffset => GraphicsPropertyId.Overclocking_GpuTemperatureLimit,
            ZenvonorOverclockingType.VFCurve => GraphicsPropertyId.Overclocking_GpuVoltageFrequencyCurve,
            ZenvonorOverclockingType.VFCurveMask => GraphicsPropertyId.Overclocking_VramFrequencyOffset,
            ZenvonorOverclockingType.Timing => GraphicsPropertyId.Overclocking_VramVoltageOffset,
            ZenvonorOverclockingType.CFI => GraphicsPropertyId.Overclocking_VramMemSpeedLimit,
            ZenvonorOverclockingType.OverclockingMode => GraphicsPropertyId.Overclocking_Waiver,
            ZenvonorOverclockingType.FrequencyNonGaming => GraphicsPropertyId.Overclocking_Reset,
            _ => throw new ArgumentOutOfRangeException(nameof(type), type, null),
        };

    /// <summary>
    /// Reset only sets the supported property with id GraphicsPropertyId.Overclocking_Reset to
    /// true; the other overclocking values are left as they are.
    /// </summary>
    public override void ResetAllProperties()
    {
        // Reading Properties here builds the list if it does not exist yet. If no
        // Overclocking_Reset property is found, or the one found is unsupported, prop is null and
        // the method changes nothing.
        var prop = Properties.FirstOrDefault(x =>
            x.Id == GraphicsPropertyId.Overclocking_Reset && x.IsSupported
        );

        if (prop != null)
        {
            prop.Value = true;
        }
    }
}
