using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

/// <summary>
/// One PCI group of an adapter: fixed values read when the groups are enumerated.
/// </summary>
internal sealed class CtlLibGraphicsPCIPropertyGroup(GraphicsPropertyGroupId id, IEnumerable<(GraphicsPropertyId Id, GraphicsUnit Unit, object? Value)> properties)
    : CtlLibGraphicsPropertyGroup(id)
{
    private IReadOnlyList<IGraphicsProperty>? _properties;

    public override IEnumerable<IGraphicsProperty> Properties =>
        _properties ??= [.. properties.Select(p => new CtlLibGraphicsPCIProperty(p.Id, p.Unit, p.Value))];
}

/// <summary>
/// The PCIe link speed update of an adapter, written through the native library.
/// </summary>
internal sealed class CtlLibGraphicsPciEPropertyGroup(IZenvonorAdapter adapter)
    : CtlLibGraphicsAdapterPropertyGroup(GraphicsPropertyGroupId.PciELinkSpeed, adapter)
{
    private IReadOnlyList<IGraphicsProperty>? _properties;

    public override IEnumerable<IGraphicsProperty> Properties =>
        _properties ??= [new CtlLibGraphicsWritableProperty(Adapter.LinkSpeedUpdate, GraphicsPropertyId.PciELinkSpeed_Update)];
}
