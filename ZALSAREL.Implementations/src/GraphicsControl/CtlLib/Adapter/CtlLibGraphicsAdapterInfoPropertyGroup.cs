/*
 * Exposes the adapter's identification data as a group of read-only properties under the Info
 * group id: PCI ids, execution-unit and slice counts, core count, frequency, driver and firmware
 * versions, and device name. On the first read of Properties, GetProperties pairs each property id
 * with a value from the adapter's info and wraps it in a CtlLibGraphicsCachedProperty with
 * GraphicsUnit.Undefined. The resulting list is stored and returned on every later read, so all
 * values come from that one first read.
 */
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal sealed class CtlLibGraphicsAdapterInfoPropertyGroup(IZenvonorAdapter adapter)
    : CtlLibGraphicsAdapterPropertyGroup(GraphicsPropertyGroupId.Info, adapter)
{
    /// <summary>
    /// Stays null until Properties is first read; the ??= assignment then fills it once and never
    /// replaces it.
    /// </summary>
    private IReadOnlyList<IGraphicsProperty>? _properties;

    public override IEnumerable<IGraphicsProperty> Properties =>
        _properties ??=
        [
            .. GetProperties(Adapter)
                .Select(p => new CtlLibGraphicsCachedProperty(p.Item1, p.Item2, GraphicsUnit.Undefined))
        ];

    /// <summary>
    /// Yields in a fixed order, so the cached list keeps this order; property ids run consecutively
    /// from GraphicsPropertyId.Info_PCIVendorID upward.
    /// </summary>
    private static IEnumerable<(GraphicsPropertyId, object)> GetProperties(IZenvonorAdapter adapter)
    {
        // Read into a local once, so all thirteen tuples below come from this single value instead
        // of reading AdapterInfo again for each field.
        var adapterInfo = adapter.AdapterInfo;
        yield return (GraphicsPropertyId.Info_PCIVendorID, adapterInfo.PCIVendorID);
        yield return (GraphicsPropertyId.Info_PCIDeviceID, adapterInfo.PCIDeviceID);
        yield return (GraphicsPropertyId.Info_PCIRevisionID, adapterInfo.PCIRevisionID);
        yield return (GraphicsPropertyId.Info_PCISubSysID, adapterInfo.PCISubSysID);
        yield return (GraphicsPropertyId.Info_PCISubSysVendorID, adapterInfo.PCISubSysVendorID);
        yield return (GraphicsPropertyId.Info_NumEUsPerSubSlice, adapterInfo.NumEUsPerSubSlice);
        yield return (GraphicsPropertyId.Info_NumSubSlicesPerSlice, adapterInfo.NumSubSlicesPerSlice);
        yield return (GraphicsPropertyId.Info_NumSlices, adapterInfo.NumSlices);
        yield return (GraphicsPropertyId.Info_XeCores, adapterInfo.XeCores);
        yield return (GraphicsPropertyId.Info_Frequency, adapterInfo.Frequency);
        yield return (GraphicsPropertyId.Info_DriverVersion, adapterInfo.DriverVersion);
        yield return (GraphicsPropertyId.Info_DeviceName, adapterInfo.DeviceName);
        yield return (GraphicsPropertyId.Info_FirmwareVersion, adapterInfo.FirmwareVersion);
    }
}
