/*
 * Defines the asynchronous driver update contract: beta opt-in and driver type settings, then
 * checking for, downloading and installing updates. Most steps report a DriverUpdateStatus, and
 * the check and download results are what a caller passes on toward the install.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace ZALSAREL.DriverUpdate;

public interface IDriverUpdate
{
    System.Threading.Tasks.Task<bool> GetBetaOptIn();
    System.Threading.Tasks.Task SetBetaOptIn(bool bBetaOptIn);

    /// <summary>
    /// Settable reports whether changing the driver type is allowed; SetGraphicsDriverType returns
    /// a bool instead of a status.
    /// </summary>
    System.Threading.Tasks.Task<bool> IsGraphicsDriverTypeSelectable();
    System.Threading.Tasks.Task<DriverUpdateGraphicsType> GetGraphicsDriverType();
    System.Threading.Tasks.Task<bool> SetGraphicsDriverType(DriverUpdateGraphicsType driverType);

    /// <summary>
    /// The status and the package list arrive together as one tuple, so the status can be checked
    /// before the list is used.
    /// </summary>
    System.Threading.Tasks.Task<(DriverUpdateStatus, List<DriverUpdatePackageInfo>)> CheckForUpdates(
        bool bForce = false,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Takes a progress callback that receives a double, plus an optional cancellation token.
    /// </summary>
    System.Threading.Tasks.Task<DriverUpdateStatus> DownloadUpdates(uint downloadId, 
        Action<double> downloadProgressCallback, 
        CancellationToken cancellationToken = default);
    /// <summary>
    /// Unlike the check and download calls, InstallUpdates takes no cancellation token, and it
    /// installs in Express mode unless told otherwise.
    /// </summary>
    System.Threading.Tasks.Task<DriverUpdateStatus> InstallUpdates(uint installId, 
        DriverUpdateInstallType installMode = DriverUpdateInstallType.Express);

    System.Threading.Tasks.Task<DriverUpdateStatus> GetStatus(CancellationToken cancellationToken = default);
    /// <summary>
    /// Pairs a status with an int count of remaining refreshes.
    /// </summary>
    System.Threading.Tasks.Task<(DriverUpdateStatus, int)> GetRemainingRefreshes(CancellationToken cancellationToken = default);
}
