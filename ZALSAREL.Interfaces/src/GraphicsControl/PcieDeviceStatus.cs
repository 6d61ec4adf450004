using ZALSAREL.GraphicsControl;
using System.Text.Json.Serialization;

#nullable disable

namespace ZALSAREL.GraphicsControl
{
    /// <summary>
    /// Display the status of the PCIe device
    /// </summary>
    public enum PcieDeviceStatus
    {
        /// <summary>
        /// Indicates PCI E device is up-to-date
        /// </summary>
        UpToDate,

        /// <summary>
        /// Indicates upgrade is available for PCI E device
        /// </summary>
        UpgradeAvailable,

        /// <summary>
        /// Indicates upgrade is in progress for PCI E device.
        /// </summary>
        Upgrading,

        /// <summary>
        /// Indicates downgrade is in progress for PCI E device
        /// </summary>
        Downgrading,

        /// <summary>
        /// Indicates PCI E device upgrade has failed.
        /// </summary>
        UpgradeFailed,

        /// <summary>
        /// Indicates PCI E device downgrade has failed.
        /// </summary>
        DowngradeFailed,

        /// <summary>
        /// Indicates the PCI E device status is unknown.
        /// </summary>
        Unknown
    }
}
