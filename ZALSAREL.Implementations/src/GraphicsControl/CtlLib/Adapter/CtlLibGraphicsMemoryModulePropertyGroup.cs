/*
 * Base for memory-module property groups whose values are fields of a struct fetched from the
 * module. The base builds the property list once from subclass-supplied value lambdas, caches the
 * struct, then has each property refresh; only volatile groups re-fetch the struct on
 * RefreshVolatileProperties.
 */
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal abstract class CtlLibGraphicsMemoryModulePropertyGroup<TPropertyStruct> : CtlLibGraphicsPropertyGroup
{
    public ZenvonorMemoryModule MemoryModule { get; init; }
    public bool IsVolatile { get; }

    protected TPropertyStruct _propertyStruct;
    private readonly IReadOnlyList<IGraphicsProperty> _properties;

    protected internal CtlLibGraphicsMemoryModulePropertyGroup(ZenvonorMemoryModule memoryModule, GraphicsPropertyGroupId id, bool isVolatile) : base(id)
    {
        MemoryModule = memoryModule;
        IsVolatile = isVolatile;
        _properties = GetProperties().Select(p => new CtlLibGraphicsMemoryModuleProperty(p.id, p.unit, p.valueMethod)).ToList().AsReadOnly();
        // The struct is fetched after the list is built but before RefreshProperties, because the
        // refreshed values come from lambdas that read this struct.
        _propertyStruct = RefreshPropertyStruct();
        RefreshProperties();
    }

    protected abstract IEnumerable<(GraphicsPropertyId id, GraphicsUnit unit, Func<object> valueMethod)> GetProperties();
    public override IEnumerable<IGraphicsProperty> Properties => _properties;
    public override void RefreshVolatileProperties()
    {
        // Non-volatile groups keep the values captured at construction.
        if (!IsVolatile)
            return;

        _propertyStruct = RefreshPropertyStruct();
        RefreshProperties();
    }

    protected abstract TPropertyStruct RefreshPropertyStruct();

    private void RefreshProperties()
    {
        Properties.Cast<CtlLibGraphicsMemoryModuleProperty>().ForEach(p => p.RefreshValue());
    }
}
