/*
 * Publishes fixed memory characteristics read from the module's properties struct. Because the
 * group is built as non-volatile, the struct is read once at construction and volatile refreshes
 * leave the values unchanged.
 */
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal sealed class CtlLibGraphicsMemoryModuleCharacteristicsPropertyGroup(ZenvonorMemoryModule memoryModule) : CtlLibGraphicsMemoryModulePropertyGroup<ZenvonorMemoryProperties>(memoryModule, GraphicsPropertyGroupId.MemoryCharacteristics, false)
{
    /// <summary>
    /// Each lambda reads _propertyStruct when it is invoked, not when it is yielded, so it shows
    /// the struct the base class last stored; Location is turned into a string.
    /// </summary>
    protected override IEnumerable<(GraphicsPropertyId id, GraphicsUnit unit, Func<object> valueMethod)> GetProperties()
    {
        yield return (GraphicsPropertyId.MemoryCharacteristics_Type, GraphicsUnit.Undefined, () => _propertyStruct.Type);
        yield return (GraphicsPropertyId.MemoryCharacteristics_Location, GraphicsUnit.Undefined, () => $"{_propertyStruct.Location}");
        yield return (GraphicsPropertyId.MemoryCharacteristics_PhysicalSize, GraphicsUnit.Bytes, () => _propertyStruct.PhysicalSizeInBytes);
        yield return (GraphicsPropertyId.MemoryCharacteristics_BusWidth, GraphicsUnit.Undefined, () => _propertyStruct.BusWidth);
        yield return (GraphicsPropertyId.MemoryCharacteristics_NumChannels, GraphicsUnit.Undefined, () => _propertyStruct.NumChannels);
    }

    protected override ZenvonorMemoryProperties RefreshPropertyStruct()
    {
        // The module creates this group only when Properties is non-null, which this unwrap
        // depends on.
        return MemoryModule.Properties!.Value;
    }
}
