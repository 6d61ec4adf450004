/*
 * Publishes one graphics adapter's details as a property group: IDs, PCI device ID, driver
 * version, type, names and power state. The list is built on first read of Properties. Most values
 * are read from the adapter at that moment and cached. Power state is read from the device config
 * on every access. Workstation status is decided by the adapter's own flag first, then the static
 * ID tables, then the device registry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.Platform;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter
{
    internal sealed class CtlLibGraphicsAdapterDetailsPropertyGroup : CtlLibGraphicsAdapterPropertyGroup
    {
        private readonly IDeviceConfig _deviceConfig;
        private          IReadOnlyList<IGraphicsProperty> _properties;

        // Workstation Device IDs & SubSys IDs.
        private static readonly HashSet<uint> workstationDeviceIds =
        [
            0x56B0, 0x56B1, 0x56B2, 0x56B3,
        ];

        /// <summary>
        /// Keyed by PCI device ID; a device here counts as a workstation only when its subsystem ID
        /// is also in that key's set, unlike workstationDeviceIds where the device ID alone is
        /// enough.
        /// </summary>
        private static readonly Dictionary<uint, HashSet<uint>> workstationDeviceSubsystemIds = new()
        {
            {
                0x7D55,
                new HashSet<uint>
                {
                    0x8CF5103C,
                    0x8CD1103C,
                    0x8CA0103C,
                    0x0CB31028,
                    0x0CBA1028,
                    0x0CBB1028,
                    0x0CC81028,
                    0x0CC71028,
                    0x50EA17AA,
                    0x232C17AA,
                    0x232D17AA,
                    0x50E917AA,
                    0x223417AA,
                    0x223517AA,
                    0x13E71462,
                }
            },
            {
                0x7D40, new HashSet<uint>
                {
                    0x223417AA,
                    0x223517AA,
                }
            },
            {
                0x7D45, new HashSet<uint>
                {
                    0x223417AA,
                    0x223517AA,
                }
            },
            {
                0x7DD5, new HashSet<uint>
                {
                    0x223417AA,
                    0x223517AA,
                    0x233417AA,
                    0x233517AA,
                }
            },
        };

        /// <summary>
        /// deviceConfig may be null; then the registry check returns null and power state reports
        /// (DeviceConfigPowerState)(-1).
        /// </summary>
        public CtlLibGraphicsAdapterDetailsPropertyGroup(IDeviceConfig? deviceConfig, IZenvonorAdapter adapter) :
            base(GraphicsPropertyGroupId.Adapter, adapter)
        {
            _deviceConfig = deviceConfig;
        }

        public override IEnumerable<IGraphicsProperty> Properties
        {
            get
            {
                // Built once and reused, so the cached values reflect the adapter as it was on the
                // first read.
                if (_properties is null)
                {
                    var properties = new List<IGraphicsProperty>();

                    properties.AddRange(GetProperties(Adapter).Select(p => new CtlLibGraphicsCachedProperty(p.Id, p.Value)));
                    // Unlike the cached properties, this takes a delegate, so each read queries
                    // the device config again.
                    properties.Add(new CtlLibGraphicsProperty(GraphicsPropertyId.Adapter_PowerState, () => _deviceConfig?.PowerState ?? (DeviceConfigPowerState)(-1)));

                    _properties = properties;
                }

                return _properties;
            }
        }

        private IEnumerable<(GraphicsPropertyId Id, object Value)> GetProperties(IZenvonorAdapter adapter)
        {
            var adapterInfo = adapter.AdapterInfo;

            return
            [
                (GraphicsPropertyId.Adapter_Id, new GraphicsAdapterId(adapter.LUID)),
                (GraphicsPropertyId.Adapter_PersistentId, GetAdapterPhysicalId()),
                (GraphicsPropertyId.Adapter_PciDeviceId, adapterInfo.PCIDeviceID),
                (GraphicsPropertyId.Adapter_DriverVersion, adapterInfo.DriverVersion.ToString()),
                (GraphicsPropertyId.Adapter_Type, GetAdapterType()),
                (GraphicsPropertyId.Adapter_Name, adapter.Name),
                (GraphicsPropertyId.Adapter_FormattedName, adapter.Name.FormatSpecialCharacters())
            ];

            // Packs PCIDeviceID into the upper 32 bits, then domain, bus, device and function into
            // one byte each below it. Bus, device and function come from adapter.Address first and
            // fall back to the PCI address; domain only ever comes from the PCI address. Missing
            // parts become 0.
            ulong GetAdapterPhysicalId()
            {
                var address = adapter.Address;
                var pciAddress = adapter.PCI.Address;
                uint domain = (uint)(pciAddress?.Domain ?? 0);
                uint bus = address?.Bus ?? pciAddress?.Bus ?? 0;
                uint device = address?.Device ?? pciAddress?.Device ?? 0;
                uint function = address?.Function ?? pciAddress?.Function ?? 0;

                // Example: PCIDeviceID 0x1, domain 0, bus 3, device 0, function 0 gives
                // 0x0000000100030000.
                return ((ulong)adapter.AdapterInfo.PCIDeviceID << 32) |
                       (domain << 24) |
                       (bus << 16) |
                       (device << 8) |
                       function;
            }
        }

        private GraphicsAdapterType GetAdapterType()
        {
            // The first non-null answer wins: the adapter's own flag, then the ID tables, then the
            // registry InfSection; if all three give null, the adapter is not a workstation.
            var workStation = Adapter.IsWorkstation ??
                              GetWorkstationAdapterType() ??
                              GetDeviceConfigAdapterType() ?? false;
            return new GraphicsAdapterType(Adapter.IsIntegrated, workStation);
        }

        /// <summary>
        ///     Gets the AdapterType using the deviceId and device subsystem id.
        /// </summary>
        /// <returns>True if it's a workstation, null otherwise.</returns>
        private bool? GetWorkstationAdapterType()
        {
            // Never returns false, so that a miss falls through to the registry check in
            // GetAdapterType.
            if (workstationDeviceIds.Contains(Adapter.AdapterInfo.PCIDeviceID))
                return true;
            // The subsystem set is checked only when the device ID is a key in the table.
            if (workstationDeviceSubsystemIds.TryGetValue(Adapter.AdapterInfo.PCIDeviceID, out var subSys) &&
                subSys.Contains(Adapter.AdapterInfo.PCISubSysID))
                return true;

            return null;
        }

        /// <summary>
        ///     Gets the AdapterType using the registry.
        /// </summary>
        /// <returns>True if it's a workstation, null otherwise.</returns>
        private bool? GetDeviceConfigAdapterType()
        {
            // The match on "_WSTN" is ordinal and case-sensitive; a missing config or a failed
            // read gives null.
            if (_deviceConfig?.TryGetRegistryValue<string>("InfSection", out var section) == true)
            {
                if (section.Contains("_WSTN"))
                    return true;
            }

            return null;
        }
    }
}
