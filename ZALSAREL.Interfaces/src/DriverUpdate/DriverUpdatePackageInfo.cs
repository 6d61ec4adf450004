/*
 * Describes one driver update package through init-only properties, and maps each
 * DriverUpdateStatus value to the NotificationCategory used to report it. The two parts are
 * independent: the package class only holds data, while the extension method is a pure switch with
 * no shared state.
 */
using System;
using ZALSAREL.App;

namespace ZALSAREL.DriverUpdate;

public class DriverUpdatePackageInfo
{
    public uint Id { get; init; }
    public string Name { get; init; }
    public string Version { get; init; }
    public DateTime ReleaseDate { get; init; }
    public long FileSize { get; init; }
    public string ShortDescription { get; init; }
    public string LongDescription { get; init; }
    public bool IsDownloaded { get; init; }
    /// <summary>
    /// Derived from IsDownloaded on every read, so the two flags can never disagree.
    /// </summary>
    public bool IsNotDownloaded => !IsDownloaded;
    public bool IsBeta { get; init; }
}

public static class DriverUpdateStatusExtensions
{
    public static NotificationCategory ToNotificationCategory(this DriverUpdateStatus @this)
    {
        // Error and Error_GenericDownloadIssue both map to DriverGenericDownloadError; any status
        // not listed here falls to the discard arm and yields NotificationCategory.None.
        return @this switch
               {
                   DriverUpdateStatus.UpdatesAvailable => NotificationCategory.DriverUpdatesAvailable,
                   DriverUpdateStatus.Installed => NotificationCategory.DriverInstall,
                   DriverUpdateStatus.RebootRequired => NotificationCategory.DriverRebootRequired,
                   DriverUpdateStatus.Error_NoInternetConnection => NotificationCategory.DriverNoInternetConnection,
                   DriverUpdateStatus.InternalError_DsaNotInstalled => NotificationCategory.DriverDsaNotInstalled,
                   DriverUpdateStatus.InternalError_Service => NotificationCategory.DriverDsaReinstall,
                   DriverUpdateStatus.Error => NotificationCategory.DriverGenericDownloadError,
                   DriverUpdateStatus.Error_GenericDownloadIssue => NotificationCategory.DriverGenericDownloadError,
                   _ => NotificationCategory.None,
               };
    }
}
