using ZALSAREL.GraphicsControl.Interfaces;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal sealed class CtlLibGraphicsMemoryModuleCharacteristicsPropertyGroup(ZenvonorMemoryModule memoryModule) : CtlLibGraphicsMemoryModulePropertyGroup<ZenvonorMemoryProperties>(memoryModule, GraphicsPropertyGroupId.MemoryModuleCharacteristics, false)
{
    protected override IEnumerable<(GraphicsPropertyId id, GraphicsUnit unit, Func<object> valueMethod)> GetProperties()
    {
        // Each delegate reads the current _propertyStruct field, so a refresh changes what it
        // returns without rebuilding the property.
        yield return (GraphicsPropertyId.MemoryType, GraphicsUnit.None, () => _propertyStruct.Type);
        yield return (GraphicsPropertyId.MemoryLocation, GraphicsUnit.None, () => $"{_propertyStruct.Location}");
        yield return (GraphicsPropertyId.MemoryAvailablePhysicalSize, GraphicsUnit.Bytes, () => _propertyStruct.PhysicalSizeInBytes);
        yield return (GraphicsPropertyId.MemoryBusWidth, GraphicsUnit.None, () => _propertyStruct.BusWidth);
        yield return (GraphicsPropertyId.MemoryNumChannels, GraphicsUnit.None, () => _propertyStruct.NumChannels);
    }

    protected override ZenvonorMemoryProperties RefreshPropertyStruct()
    {
        // The module only gets this group when Properties is non-null, which is what the
        // null-forgiving access relies on.
        return MemoryModule.Properties!.Value;
    }
}
