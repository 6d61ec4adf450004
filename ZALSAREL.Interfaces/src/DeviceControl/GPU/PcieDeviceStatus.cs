namespace ZALSAREL.DeviceControl.GPU;

/// <summary>
/// Unknown is 6, not 0, so a default value reads as UpToDate. From 7 on, the statuses that the
/// PCIe dialog shows and keeps for a device.
/// </summary>
public enum PcieDeviceStatus
{
    UpToDate = 0,
    UpgradeAvailable = 1,
    Upgrading = 2,
    Downgrading = 3,
    UpgradeFailed = 4,
    DowngradeFailed = 5,
    Unknown = 6,
    Disabled = 7,
    CannotRetrieve = 8,
    UpgradeRequired = 9,
    DowngradeRequired = 10,
    UpgradeInProgress = 11,
    DowngradeInProgress = 12,
}
