/*
 * Exposes a power-telemetry snapshot from the adapter as properties under the PowerTelemetry group
 * id. On the first read of Properties, reflection walks the public fields of the snapshot. Each
 * field's name is translated to a property id through _nameIdMap, and each property is given a
 * getter that reads that field from whichever snapshot is current. RefreshVolatileProperties swaps
 * in a new snapshot, and the existing getters then return its values. The property list itself is
 * never rebuilt.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal class CtlLibGraphicsPowerTelemetryPropertyGroup : CtlLibGraphicsAdapterPropertyGroup
{
    /// <summary>
    /// Replaced by RefreshVolatileProperties; every getter created in CreateProperties reads this
    /// field on each call rather than a copy taken earlier.
    /// </summary>
    private ZenvonorPowerTelemetry _telemetry;
    private List<IGraphicsProperty>? _properties;

    /// <summary>
    /// Takes the first snapshot here, before any property exists; CreateProperties later uses it to
    /// decide which fields get properties.
    /// </summary>
    internal CtlLibGraphicsPowerTelemetryPropertyGroup(IZenvonorAdapter adapter)
        : base(GraphicsPropertyGroupId.PowerTelemetry, adapter) => _telemetry = adapter.PowerTelemetry;

    /// <summary>
    /// Built once from the snapshot current at the first read.
    /// </summary>
    public override IEnumerable<IGraphicsProperty> Properties => _properties ??= CreateProperties().ToList();

    /// <summary>
    /// Keys are field names of ZenvonorPowerTelemetry; each public field needs an entry here or the
    /// lookup in CreateProperties throws KeyNotFoundException.
    /// </summary>
    private static readonly Dictionary<string, GraphicsPropertyId> _nameIdMap = new()
    {
        [nameof(ZenvonorPowerTelemetry.GpuPowerLimited)] = GraphicsPropertyId.PowerTelemetry_GpuPowerLimited,
        [nameof(ZenvonorPowerTelemetry.GpuTemperatureLimited)] = GraphicsPropertyId.PowerTelemetry_GpuTemperatureLimited,
        [nameof(ZenvonorPowerTelemetry.GpuCurrentLimited)] = GraphicsPropertyId.PowerTelemetry_GpuCurrentLimited,
        [nameof(ZenvonorPowerTelemetry.GpuVoltageLimited)] = GraphicsPropertyId.PowerTelemetry_GpuVoltageLimited,
        [nameof(ZenvonorPowerTelemetry.GpuUtilizationLimited)] = GraphicsPropertyId.PowerTelemetry_GpuUtilizationLimited,
        [nameof(ZenvonorPowerTelemetry.VramPowerLimited)] = GraphicsPropertyId.PowerTelemetry_VramPowerLimited,
        [nameof(ZenvonorPowerTelemetry.VramTemperatureLimited)] = GraphicsPropertyId.PowerTelemetry_VramTemperatureLimited,
        [nameof(ZenvonorPowerTelemetry.VramCurrentLimited)] = GraphicsPropertyId.PowerTelemetry_VramCurrentLimited,
        [nameof(ZenvonorPowerTelemetry.VramVoltageLimited)] = GraphicsPropertyId.PowerTelemetry_VramVoltageLimited,
        [nameof(ZenvonorPowerTelemetry.VramUtilizationLimited)] = GraphicsPropertyId.PowerTelemetry_VramUtilizationLimited,
        [nameof(ZenvonorPowerTelemetry.TimeStamp)] = GraphicsPropertyId.PowerTelemetry_TimeStamp,
        [nameof(ZenvonorPowerTelemetry.GpuEnergyCounter)] = GraphicsPropertyId.PowerTelemetry_GpuEnergyCounter,
        [nameof(ZenvonorPowerTelemetry.GpuVoltage)] = GraphicsPropertyId.PowerTelemetry_GpuVoltage,
        [nameof(ZenvonorPowerTelemetry.GpuCurrentClockFrequency)] = GraphicsPropertyId.PowerTelemetry_GpuCurrentClockFrequency,
        [nameof(ZenvonorPowerTelemetry.GpuCurrentTemperature)] = GraphicsPropertyId.PowerTelemetry_GpuCurrentTemperature,
        [nameof(ZenvonorPowerTelemetry.GlobalActivityCounter)] = GraphicsPropertyId.PowerTelemetry_GlobalActivityCounter,
        [nameof(ZenvonorPowerTelemetry.RenderComputeActivityCounter)] = GraphicsPropertyId.PowerTelemetry_RenderComputeActivityCounter,
        [nameof(ZenvonorPowerTelemetry.MediaActivityCounter)] = GraphicsPropertyId.PowerTelemetry_MediaActivityCounter,
        [nameof(ZenvonorPowerTelemetry.VramEnergyCounter)] = GraphicsPropertyId.PowerTelemetry_VramEnergyCounter,
        [nameof(ZenvonorPowerTelemetry.VramVoltage)] = GraphicsPropertyId.PowerTelemetry_VramVoltage,
        [nameof(ZenvonorPowerTelemetry.VramCurrentClockFrequency)] = GraphicsPropertyId.PowerTelemetry_VramCurrentClockFrequency,
        [nameof(ZenvonorPowerTelemetry.VramCurrentEffectiveFrequency)] = GraphicsPropertyId.PowerTelemetry_VramCurrentEffectiveFrequency,
        [nameof(ZenvonorPowerTelemetry.VramReadBandwidthCounter)] = GraphicsPropertyId.PowerTelemetry_VramReadBandwidthCounter,
        [nameof(ZenvonorPowerTelemetry.VramWriteBandwidthCounter)] = GraphicsPropertyId.PowerTelemetry_VramWriteBandwidthCounter,
        [nameof(ZenvonorPowerTelemetry.VramCurrentTemperature)] = GraphicsPropertyId.PowerTelemetry_VramCurrentTemperature,
        [nameof(ZenvonorPowerTelemetry.TotalCardEnergyCounter)] = GraphicsPropertyId.PowerTelemetry_TotalCardEnergyCounter,
    };

    [UnconditionalSuppressMessage("AOT", "IL2075:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "This GetFields usage is safe as the telemetry fields are preserved.")]
    private IEnumerable<IGraphicsProperty> CreateProperties()
    {
        var telemetryType = _telemetry.GetType();
        // Property order follows GetFields, which .NET does not promise to be declaration order.
        foreach (var field in telemetryType.GetFields())
        {
            // This lookup runs before the null check, so a field that is null in the snapshot
            // still needs an entry in the map.
            var propertyId = _nameIdMap[field.Name];
            object? value = field.GetValue(_telemetry);
            // Null fields are judged against the snapshot current when the list is built. A field
            // that is null then never gets a property, even if later snapshots fill it, because
            // the list is not rebuilt.
            if (value is null)
            {
                continue;
            }

            if (value is ZenvonorUnitValue unitValue)
            {
                // Support and unit come from the first snapshot; the value is read from the
                // current snapshot, so it follows RefreshVolatileProperties.
                yield return new CtlLibGraphicsProperty(propertyId, () => ((ZenvonorUnitValue)field.GetValue(_telemetry)!).Value)
                {
                    IsSupported = unitValue.IsSupported,
                    Unit = unitValue.Unit.ToGraphicsUnit()
                };
                // Skips the plain property below, so each unit-valued field yields exactly one
                // property.
                continue;
            }

            // The getter returns the boxed field value from the current snapshot; the
            // null-forgiving operator only silences the compiler, so a later snapshot holding null
            // here makes the getter return null.
            yield return new CtlLibGraphicsProperty(propertyId, () => field.GetValue(_telemetry)!);
        }
    }

    /// <summary>
    /// Only the snapshot is replaced: the properties, their IsSupported flags and their units stay
    /// as they were first built, while getters now read the new values.
    /// </summary>
    public override void RefreshVolatileProperties() => _telemetry = Adapter.PowerTelemetry;
}
