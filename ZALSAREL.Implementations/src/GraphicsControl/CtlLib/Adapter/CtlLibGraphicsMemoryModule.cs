/*
 * Wraps a memory module as a set of property groups, built once on first read of PropertyGroups
 * and then cached. A group is added only when its backing data from the module is non-null, so the
 * list can hold zero to three groups.
 */
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal class CtlLibGraphicsMemoryModule(ZenvonorMemoryModule memoryModule) : IGraphicsMemoryModule
{
    private ZenvonorMemoryModule MemoryModule { get; } = memoryModule;
    public IEnumerable<IGraphicsPropertyGroup> PropertyGroups => _propertyGroups ?? (_propertyGroups = CreatePropertyGroups().ToList().AsReadOnly());
    private IReadOnlyList<IGraphicsPropertyGroup>? _propertyGroups;

    private IEnumerable<IGraphicsPropertyGroup> CreatePropertyGroups()
    {
        if (MemoryModule.Properties != null)
            yield return new CtlLibGraphicsMemoryModuleCharacteristicsPropertyGroup(MemoryModule);

        if (MemoryModule.Bandwidth != null)
            yield return new CtlLibGraphicsMemoryModuleBandwidthPropertyGroup(MemoryModule);

        // The size group depends on State being present.
        if (MemoryModule.State != null)
            yield return new CtlLibGraphicsMemoryModuleSizePropertyGroup(MemoryModule);
    }
}
