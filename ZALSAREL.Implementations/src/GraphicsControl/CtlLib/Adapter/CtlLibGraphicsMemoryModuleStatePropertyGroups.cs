/*
 * Two property groups of a memory module, bandwidth and size, each pass their group id and true to
 * the shared base. Each gives the base a list of ids, units and value getters, plus a way to read
 * a fresh struct. The getters read _propertyStruct only when called, so they return the values of
 * the last refresh, not of the moment the list was built.
 */
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

/// <summary>
/// The bandwidth counters of a memory module; they change, so each refresh reads them again.
/// </summary>
internal sealed class CtlLibGraphicsMemoryModuleBandwidthPropertyGroup(ZenvonorMemoryModule memoryModule) : CtlLibGraphicsMemoryModulePropertyGroup<ZenvonorMemoryBandwidth>(memoryModule, GraphicsPropertyGroupId.MemoryBandwidth, true)
{
    protected override IEnumerable<(GraphicsPropertyId id, GraphicsUnit unit, Func<object> valueMethod)> GetProperties()
    {
        // The maximum is a rate in Bps, while the two counters are byte totals.
        yield return (GraphicsPropertyId.MemoryBandwidth_MaxBandwidth, GraphicsUnit.Bps, () => _propertyStruct.MaxBandwidth);
        yield return (GraphicsPropertyId.MemoryBandwidth_ReadCounter, GraphicsUnit.Bytes, () => _propertyStruct.ReadCounter);
        yield return (GraphicsPropertyId.MemoryBandwidth_WriteCounter, GraphicsUnit.Bytes, () => _propertyStruct.WriteCounter);
    }

    /// <summary>
    /// Read from the module again on each refresh, so the counters show its state at that moment.
    /// </summary>
    protected override ZenvonorMemoryBandwidth RefreshPropertyStruct() => MemoryModule.Bandwidth!.Value;
}

/// <summary>
/// The free and total size of a memory module; each refresh reads them again.
/// </summary>
internal sealed class CtlLibGraphicsMemoryModuleSizePropertyGroup(ZenvonorMemoryModule memoryModule) : CtlLibGraphicsMemoryModulePropertyGroup<ZenvonorMemoryState>(memoryModule, GraphicsPropertyGroupId.MemorySize, true)
{
    protected override IEnumerable<(GraphicsPropertyId id, GraphicsUnit unit, Func<object> valueMethod)> GetProperties()
    {
        yield return (GraphicsPropertyId.MemorySize_Free, GraphicsUnit.Bytes, () => _propertyStruct.Free);
        // The total comes from the struct's Size field.
        yield return (GraphicsPropertyId.MemorySize_Total, GraphicsUnit.Bytes, () => _propertyStruct.Size);
    }

    protected override ZenvonorMemoryState RefreshPropertyStruct() => MemoryModule.State!.Value;
}
