using System.Collections.Generic;
using System.Linq;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal sealed class CtlLibGraphicsAdapterInfoPropertyGroup(IZenvonorAdapter adapter)
    : CtlLibGraphicsAdapterPropertyGroup((GraphicsPropertyGroupId)9, adapter)
{
    /// <summary>
    /// The list is built once on first access, so these identity values are read from the adapter
    /// only once and never refresh.
    /// </summary>
    private IReadOnlyList<IGraphicsProperty>? _properties;

    public override IEnumerable<IGraphicsProperty> Properties =>
        _properties ??=
        [
            .. GetProperties(Adapter)
                .Select(p => new CtlLibGraphicsCachedProperty(p.Item1, p.Item2, (GraphicsUnit)(-1)))
        ];

    /// <summary>
    /// Yields in a fixed order, so the cached list keeps this order; property ids run consecutively
    /// from 36864 upward.
    /// </summary>
    private static IEnumerable<(GraphicsPropertyId, object)> GetProperties(IZenvonorAdapter adapter)
    {
        // The adapter info is read once and every field below is taken from that single read.
        var adapterInfo = adapter.AdapterInfo;
        yield return ((GraphicsPropertyId)36864, adapterInfo.PCIVendorID);
        yield return ((GraphicsPropertyId)36865, adapterInfo.PCIDeviceID);
        yield return ((GraphicsPropertyId)36866, adapterInfo.PCIRevisionID);
        yield return ((GraphicsPropertyId)36867, adapterInfo.PCISubSysID);
        yield return ((GraphicsPropertyId)36868, adapterInfo.PCISubSysVendorID);
        yield return ((GraphicsPropertyId)36869, adapterInfo.NumEUsPerSubSlice);
        yield return ((GraphicsPropertyId)36870, adapterInfo.NumSubSlicesPerSlice);
        yield return ((GraphicsPropertyId)36871, adapterInfo.NumSlices);
        yield return ((GraphicsPropertyId)36872, adapterInfo.XeCores);
        yield return ((GraphicsPropertyId)36873, adapterInfo.Frequency);
        yield return ((GraphicsPropertyId)36874, adapterInfo.DriverVersion);
        yield return ((GraphicsPropertyId)36875, adapterInfo.DeviceName);
        yield return ((GraphicsPropertyId)36876, adapterInfo.FirmwareVersion);
    }
}
