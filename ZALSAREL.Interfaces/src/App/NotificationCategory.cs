/*
 * Defines the notification categories, sort orders, delivery channels and overlay placements.
 * Categories are grouped by a base value in steps of 0x100, and each specific category is its
 * group base plus a small offset, so a value's group can be read from its high byte.
 * NotificationType is a bit set, so one notification can target several channels at once.
 */
using System;

namespace ZALSAREL.App;

public enum NotificationCategory
{ 
    /// <summary>
    /// None is zero, so an unset category field reads as None.
    /// </summary>
    None                                        = 0x0000,
    
    /// <summary>
    /// Example: AppGeneral is 0x0100 + 1 = 0x0101, and masking it with 0xFF00 gives back the App
    /// base 0x0100; every offset here stays below 0x100, so the mask works for each member.
    /// </summary>
    App                                         = 0x0100,
    AppGeneral                                  = App                                       + 1,
    AppIncompatibleZenvonor                         = App                                       + 2,
    AppUninstallLegacySoftware                  = App                                       + 3,
    RebarSupportAvailable                       = App                                       + 4,
    DisplayAudioPowerSavings                    = App                                       + 5,
    NoIntelDevices                              = App                                       + 6,

    Driver                                      = 0x0200,
    DriverUpdatesAvailable                      = Driver                                    + 1,
    DriverInstall                               = Driver                                    + 2,
    DriverDsaNotInstalled                       = Driver                                    + 3,
    DriverDsaReinstall                          = Driver                                    + 4,
    DriverRebootRequired                        = Driver                                    + 5,
    DriverNoInternetConnection                  = Driver                                    + 6,
    DriverGenericDownloadError                  = Driver                                    + 7,
    DriverFirmwareOpromBiosCertFailed           = Driver                                    + 8,
    DriverFirmwareOpromFailed                   = Driver                                    + 9,
    DriverMismatch                              = Driver                                    + 10,

    Overlay                                     = 0x0300,
    OverlayGeneral                              = Overlay                                   + 1,
    OverlayNotRunning                           = Overlay                                   + 2,

    Profile                                     = 0x0400,
    ProfileAdded                                = Profile                                   + 1,
    ProfileRemoved                              = Profile                                   + 2,

    Performance                                 = 0x0500,
    PerformanceTuningInstability                = Performance                               + 1,
    PerformanceAdvancedTelemetryUnavailable     = Performance                               + 2,

    Pci                                         = 0x0600,
    PciUpgradeFailed                            = Pci                                       + 1,

    /// <summary>
    /// 0xE00 equals 0x0E00, so Firmware follows the same high-byte grouping as the other bases; no
    /// group in this enum uses 0x0700 through 0x0D00.
    /// </summary>
    Firmware                                    = 0xE00,
    FirmwareUpdateInProgress                    = Firmware                                  + 1,
    FirmwareUpdateCompleted                     = Firmware                                  + 2,
    FirmwareUpdateFailed                        = Firmware                                  + 3,
    FirmwareRecoveryInProgress                  = Firmware                                  + 4,
    FirmwareRecoveryCompleted                   = Firmware                                  + 5,

    Status                                      = 0x0F00,
    StatusWarning                               = Status                                    + 1,
    StatusError                                 = Status                                    + 2,
}

/// <summary>
/// Sort choices for a notification list: by time in either direction, or grouped by category.
/// </summary>
public enum NotificationSortOption
{
    MostRecent,
    LeastRecent,
    Category
}

/// <summary>
/// Values combine with bitwise OR; AppToast is 1 | 2 = 3, so HasFlag(App) and HasFlag(Toast) both
/// return true for it.
/// </summary>
[Flags]
public enum NotificationType
{
    /// <summary>
    /// HasFlag(None) is true for every value because None is 0, so test for None by equality.
    /// </summary>
    None    = 0,
    App     = 1 << 0,
    Toast   = 1 << 1,
    Overlay = 1 << 2,
    AppToast = App | Toast
}

public enum OverlayPosition
{
    TopLeft,
    TopRight,
    BottomLeft,
    BottomRight
}

public enum OverlayStyle
{
    Standard,
    Compact,
    Minimal,
    Custom,
}
