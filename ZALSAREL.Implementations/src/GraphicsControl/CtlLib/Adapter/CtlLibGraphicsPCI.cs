/*
 * Turns an adapter's PCI data into a fixed sequence of property groups: address, maximum speed,
 * configured speed, re-sizable BAR, and then a PCIe group built directly from the adapter. Each of
 * the first four groups gets a sequence of (property id, unit, value) tuples from a local function
 * that reads one member of adapter.PCI. When that member is null, the values fall back to 0 or
 * false instead of being left out.
 */
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter
{
    internal static class CtlLibGraphicsPCI
    {
        /// <summary>
        /// Nothing runs until the result is enumerated. Each local function is also an iterator, so
        /// adapter.PCI is read only when that group's tuples are enumerated, and each new
        /// enumeration reads it again.
        /// </summary>
        public static IEnumerable<IGraphicsPropertyGroup> GetPropertyGroups(IZenvonorAdapter adapter)
        {
            // Add Property Group of PCI
            yield return new CtlLibGraphicsPCIPropertyGroup(GraphicsPropertyGroupId.PciAddress, PCIAddress());
            // Add Property Group of PCI RW
            yield return new CtlLibGraphicsPCIPropertyGroup(GraphicsPropertyGroupId.PciMaxSpeed, PCIMaxSpeed());
            // Groups come out in yield order, so the maximum speed group comes before the
            // configured speed group.
            yield return new CtlLibGraphicsPCIPropertyGroup(GraphicsPropertyGroupId.PciConfiguredSpeed, PCISpeed());
            yield return new CtlLibGraphicsPCIPropertyGroup(GraphicsPropertyGroupId.PciReBar, PCI_ReBAR());
            // Add Property Group of PCIe
            yield return new CtlLibGraphicsPciEPropertyGroup(adapter);


            // The PCI address of the adapter.
            IEnumerable<(GraphicsPropertyId, GraphicsUnit, object?)> PCIAddress()
            {
                var address = adapter.PCI.Address;
                // When Address is null, all four components report 0. The cast makes every value
                // box as uint.
                yield return (GraphicsPropertyId.PciAddress_Domain, GraphicsUnit.Undefined, (uint)(address?.Domain ?? 0));
                yield return (GraphicsPropertyId.PciAddress_Bus, GraphicsUnit.Undefined, (uint)(address?.Bus ?? 0));
                yield return (GraphicsPropertyId.PciAddress_Device, GraphicsUnit.Undefined, (uint)(address?.Device ?? 0));
                yield return (GraphicsPropertyId.PciAddress_Function, GraphicsUnit.Undefined, (uint)(address?.Function ?? 0));
            }
            // The PCI speed of the adapter.
            IEnumerable<(GraphicsPropertyId, GraphicsUnit, object?)> PCISpeed()
            {
                var speed = adapter.PCI.ConfiguredSpeed;
                // These values are not cast, so each one boxes as the type of its ?? expression.
                yield return (GraphicsPropertyId.PciConfiguredSpeed_Generation, GraphicsUnit.Undefined, speed?.Generation ?? 0);
                yield return (GraphicsPropertyId.PciConfiguredSpeed_Lanes, GraphicsUnit.Undefined, speed?.Lanes ?? 0);
                yield return (GraphicsPropertyId.PciConfiguredSpeed_MaxBandwidth, GraphicsUnit.Bps, speed?.MaxBandwidth ?? 0);
            }
            // The PCI maximum supported speed of the adapter.
            IEnumerable<(GraphicsPropertyId, GraphicsUnit, object?)> PCIMaxSpeed()
            {
                var speed = adapter.PCI.MaxSpeed;
                yield return (GraphicsPropertyId.PciMaxSpeed_Generation, GraphicsUnit.Undefined, speed?.Generation ?? 0);
                yield return (GraphicsPropertyId.PciMaxSpeed_Lanes, GraphicsUnit.Undefined, speed?.Lanes ?? 0);
                yield return (GraphicsPropertyId.PciMaxSpeed_MaxBandwidth, GraphicsUnit.Bps, speed?.MaxBandwidth ?? 0);
            }
            // The PCI re-sizable BAR state of the adapter.
            IEnumerable<(GraphicsPropertyId, GraphicsUnit, object?)> PCI_ReBAR()
            {
                var reBAR = adapter.PCI.ReBAR;
                // Missing ReBAR data reports both flags as false.
                yield return (GraphicsPropertyId.PciReBar_Supported, GraphicsUnit.Undefined, reBAR?.Supported ?? false);
                yield return (GraphicsPropertyId.PciReBar_Enabled, GraphicsUnit.Undefined, reBAR?.Enabled ?? false);
            }
        }
    }
}
