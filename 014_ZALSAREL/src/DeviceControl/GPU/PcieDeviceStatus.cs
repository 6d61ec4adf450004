namespace ZALSAREL.DeviceControl.GPU;

/// <summary>
/// The values run from 0 to 6. Unknown is 6, not 0, so a default value reads as UpToDate.
/// </summary>
public enum PcieDeviceStatus
{
    UpToDate = 0,
    UpgradeAvailable = 1,
    Upgrading = 2,
    Downgrading = 3,
    UpgradeFailed = 4,
    DowngradeFailed = 5,
    Unknown = 6
}
