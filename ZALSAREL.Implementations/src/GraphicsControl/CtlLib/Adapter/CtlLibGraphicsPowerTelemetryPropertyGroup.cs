using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal class CtlLibGraphicsPowerTelemetryPropertyGroup : CtlLibGraphicsAdapterPropertyGroup
{
    /// <summary>
    /// Replaced on every volatile refresh, and the property getters read whichever snapshot is
    /// current.
    /// </summary>
    private ZenvonorPowerTelemetry _telemetry;
    private List<IGraphicsProperty>? _properties;

    internal CtlLibGraphicsPowerTelemetryPropertyGroup(IZenvonorAdapter adapter)
        : base((GraphicsPropertyGroupId)20, adapter) => _telemetry = adapter.PowerTelemetry;

    public override IEnumerable<IGraphicsProperty> Properties => _properties ??= CreateProperties().ToList();

    /// <summary>
    /// Keys are field names of ZenvonorPowerTelemetry; each public field needs an entry here or the
    /// lookup in CreateProperties throws KeyNotFoundException.
    /// </summary>
    private static readonly Dictionary<string, GraphicsPropertyId> _nameIdMap = new()
    {
        [nameof(ZenvonorPowerTelemetry.GpuPowerLimited)] = (GraphicsPropertyId)81920,
        [nameof(ZenvonorPowerTelemetry.GpuTemperatureLimited)] = (GraphicsPropertyId)81921,
        [nameof(ZenvonorPowerTelemetry.GpuCurrentLimited)] = (GraphicsPropertyId)81922,
        [nameof(ZenvonorPowerTelemetry.GpuVoltageLimited)] = (GraphicsPropertyId)81923,
        [nameof(ZenvonorPowerTelemetry.GpuUtilizationLimited)] = (GraphicsPropertyId)81924,
        [nameof(ZenvonorPowerTelemetry.VramPowerLimited)] = (GraphicsPropertyId)81925,
        [nameof(ZenvonorPowerTelemetry.VramTemperatureLimited)] = (GraphicsPropertyId)81926,
        [nameof(ZenvonorPowerTelemetry.VramCurrentLimited)] = (GraphicsPropertyId)81927,
        [nameof(ZenvonorPowerTelemetry.VramVoltageLimited)] = (GraphicsPropertyId)81928,
        [nameof(ZenvonorPowerTelemetry.VramUtilizationLimited)] = (GraphicsPropertyId)81929,
        [nameof(ZenvonorPowerTelemetry.TimeStamp)] = (GraphicsPropertyId)81930,
        [nameof(ZenvonorPowerTelemetry.GpuEnergyCounter)] = (GraphicsPropertyId)81931,
        [nameof(ZenvonorPowerTelemetry.GpuVoltage)] = (GraphicsPropertyId)81932,
        [nameof(ZenvonorPowerTelemetry.GpuCurrentClockFrequency)] = (GraphicsPropertyId)81933,
        [nameof(ZenvonorPowerTelemetry.GpuCurrentTemperature)] = (GraphicsPropertyId)81934,
        [nameof(ZenvonorPowerTelemetry.GlobalActivityCounter)] = (GraphicsPropertyId)81935,
        [nameof(ZenvonorPowerTelemetry.RenderComputeActivityCounter)] = (GraphicsPropertyId)81936,
        [nameof(ZenvonorPowerTelemetry.MediaActivityCounter)] = (GraphicsPropertyId)81937,
        [nameof(ZenvonorPowerTelemetry.VramEnergyCounter)] = (GraphicsPropertyId)81938,
        [nameof(ZenvonorPowerTelemetry.VramVoltage)] = (GraphicsPropertyId)81939,
        [nameof(ZenvonorPowerTelemetry.VramCurrentClockFrequency)] = (GraphicsPropertyId)81940,
        [nameof(ZenvonorPowerTelemetry.VramCurrentEffectiveFrequency)] = (GraphicsPropertyId)81941,
        [nameof(ZenvonorPowerTelemetry.VramReadBandwidthCounter)] = (GraphicsPropertyId)81942,
        [nameof(ZenvonorPowerTelemetry.VramWriteBandwidthCounter)] = (GraphicsPropertyId)81943,
        [nameof(ZenvonorPowerTelemetry.VramCurrentTemperature)] = (GraphicsPropertyId)81944,
        [nameof(ZenvonorPowerTelemetry.TotalCardEnergyCounter)] = (GraphicsPropertyId)81945,
    };

    [UnconditionalSuppressMessage("AOT", "IL2075:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "This GetFields usage is safe as the telemetry fields are preserved.")]
    private IEnumerable<IGraphicsProperty> CreateProperties()
    {
        // Uses the runtime type of the snapshot, so the fields found are those of the actual
        // telemetry object.
        var telemetryType = _telemetry.GetType();
        foreach (var field in telemetryType.GetFields())
        {
            // The indexer throws for a field name that has no mapping in _nameIdMap.
            var propertyId = _nameIdMap[field.Name];
            object? value = field.GetValue(_telemetry);
            // Fields that are null at creation time are skipped for good, because the list is
            // cached and never rebuilt.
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
                continue;
            }

            // This getter reads the field from _telemetry on every call, so after a refresh it
            // shows the newest snapshot.
            yield return new CtlLibGraphicsProperty(propertyId, () => field.GetValue(_telemetry)!);
        }
    }

    /// <summary>
    /// Only the snapshot is swapped; the property list and its ids stay the same.
    /// </summary>
    public override void RefreshVolatileProperties() => _telemetry = Adapter.PowerTelemetry;
}
