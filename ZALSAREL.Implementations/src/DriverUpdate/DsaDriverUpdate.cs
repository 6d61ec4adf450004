/*
 * Passes each call to the driver-update client through Checked, which logs results other than
 * success or reboot-required and returns them unchanged. ToStatus then turns the service's result
 * codes into DriverUpdateStatus values. Beta opt-in and the graphics driver type are service
 * settings, and the type is stored as the enum member's name. A successful check hands the found
 * packages to the manager before returning them. A successful or reboot-required install tells the
 * manager the package id, and the manager records only packages that an earlier CheckForUpdates
 * reported.
 */
using DSAClientCommon.Models;
using DSAClientCommon.Models.Enums;
using DSAIntegration.DSA;
using DSAIntegration.Models.Enums;
using DSAIntegration.Models.Public;
using ZALSAREL.Logging;

namespace ZALSAREL.DriverUpdate;

/// <summary>
/// Checks for, downloads and installs driver updates through the driver-update service on this
/// machine. The service's result codes become <see cref="DriverUpdateStatus"/> values, and what was
/// found and installed is handed to <see cref="DriverUpdateManager"/>.
/// </summary>
public class DsaDriverUpdate(DriverUpdateManager manager, IServiceProvider services) : IDriverUpdate
{
    private readonly DsaClient _dsa = new();

    /// <summary>
    /// Resolved on first use and kept.
    /// </summary>
    private ILogger Logger => _logger ??= services.GetLogger<DsaDriverUpdate>();
    private ILogger? _logger;

    /// <summary>
    /// A failed read is logged by Checked, and the result's Data is still returned.
    /// </summary>
    public async Task<bool> GetBetaOptIn()
        => Checked(await _dsa.GetBooleanSettingAsync(DsaClient.BetaOptInSetting)).Data;

    /// <summary>
    /// The bool is sent as its ToString text, "True" or "False".
    /// </summary>
    public async Task SetBetaOptIn(bool bBetaOptIn)
        => Checked(await _dsa.SetSettingAsync(DsaClient.BetaOptInSetting, bBetaOptIn.ToString()));

    public async Task<bool> IsGraphicsDriverTypeSelectable()
        => Checked(await _dsa.GetBooleanSettingAsync(DsaClient.GraphicsDriverTypeSelectableSetting)).Data;

    public async Task<DriverUpdateGraphicsType> GetGraphicsDriverType()
    {
        var result = Checked(await _dsa.GetStringSettingAsync(DsaClient.GraphicsDriverTypeSetting));
        // Text that Enum.TryParse cannot read gives NotApplicable instead of throwing.
        return Enum.TryParse<DriverUpdateGraphicsType>(result.Data, out var driverType) ? driverType : DriverUpdateGraphicsType.NotApplicable;
    }

    /// <summary>
    /// NotApplicable is never stored, and nothing is stored while the service says the type is not
    /// selectable.
    /// </summary>
    public async Task<bool> SetGraphicsDriverType(DriverUpdateGraphicsType driverType)
    {
        // Selectability is asked of the service on every call, so a successful set makes two
        // service calls.
        if (driverType == DriverUpdateGraphicsType.NotApplicable || !await IsGraphicsDriverTypeSelectable())
            return false;

        // Only Success counts as stored.
        return Checked(await _dsa.SetSettingAsync(DsaClient.GraphicsDriverTypeSetting, driverType.ToString())).ResultCode == IdsaResultCode.Success;
    }

    public async Task<(DriverUpdateStatus, List<DriverUpdatePackageInfo>)> CheckForUpdates(bool bForce = false, CancellationToken cancellationToken = default)
    {
        var result = Checked(await _dsa.CheckForUpdatesAsync(bForce, cancellationToken));
        // On failure the list is empty and the manager hears nothing.
        if (result.ResultCode != IdsaResultCode.Success)
            return (ToStatus(result.ResultCode), new List<DriverUpdatePackageInfo>());

        var packages = result.Data!.Packages.Select(ToPackageInfo).ToList();
        manager.UpdatesFound(packages);
        // A successful check that finds nothing reports Success. Finding two packages gives
        // UpdatesAvailable with both of them.
        return (packages.Count > 0 ? DriverUpdateStatus.UpdatesAvailable : DriverUpdateStatus.Success, packages);
    }

    /// <summary>
    /// The callback gets the download's progress in percent.
    /// </summary>
    public async Task<DriverUpdateStatus> DownloadUpdates(uint downloadId, Action<double> downloadProgressCallback, CancellationToken cancellationToken = default)
    {
        // Of the two arguments the client's progress callback gets, only the percent is passed on,
        // and a null callback is skipped.
        var result = Checked(await _dsa.DownloadPackageAsync(downloadId, (_, percent) => downloadProgressCallback?.Invoke(percent), cancellationToken));
        // A generic Error becomes the download-specific status; every other code goes through
        // ToStatus.
        return result.ResultCode == IdsaResultCode.Error ? DriverUpdateStatus.Error_GenericDownloadIssue : ToStatus(result.ResultCode);
    }

    public async Task<DriverUpdateStatus> InstallUpdates(uint installId, DriverUpdateInstallType installMode = DriverUpdateInstallType.Express)
    {
        // Any value other than Custom or Clean installs in express mode.
        var mode = installMode switch
        {
            DriverUpdateInstallType.Custom => InstallMode.Custom,
            DriverUpdateInstallType.Clean => InstallMode.Clean,
            _ => InstallMode.Express,
        };

        var result = Checked(await _dsa.InstallPackageAsync(installId, mode));
        // With RebootRequired, the manager records the version and date but leaves the effective
        // driver date as it was.
        if (result.ResultCode is IdsaResultCode.Success or IdsaResultCode.RebootRequired)
            manager.UpdateInstalled(installId, rebootRequired: result.ResultCode == IdsaResultCode.RebootRequired);

        // Success becomes Installed, and RebootRequired stays RebootRequired through ToStatus.
        return result.ResultCode == IdsaResultCode.Success ? DriverUpdateStatus.Installed : ToStatus(result.ResultCode);
    }

    /// <summary>
    /// Runs a full non-forced check, which also hands the packages it finds to the manager, and
    /// keeps only the status.
    /// </summary>
    public async Task<DriverUpdateStatus> GetStatus(CancellationToken cancellationToken = default)
        => (await CheckForUpdates(false, cancellationToken)).Item1;

    public async Task<(DriverUpdateStatus, int)> GetRemainingRefreshes(CancellationToken cancellationToken = default)
    {
        var result = Checked(await _dsa.GetRemainingRefreshesAsync(cancellationToken));
        // With no data the count is 0, next to whatever status the code maps to.
        return (ToStatus(result.ResultCode), result.Data?.RemainingRefreshes ?? 0);
    }

    /// <summary>
    /// Two not-installed codes share one status, and three service codes share another. Any code
    /// not listed becomes Error.
    /// </summary>
    internal static DriverUpdateStatus ToStatus(IdsaResultCode resultCode) => resultCode switch
    {
        IdsaResultCode.Success => DriverUpdateStatus.Success,
        IdsaResultCode.Canceled => DriverUpdateStatus.Canceled,
        IdsaResultCode.RebootRequired => DriverUpdateStatus.RebootRequired,
        IdsaResultCode.NoInternetConnection => DriverUpdateStatus.Error_NoInternetConnection,
        IdsaResultCode.DsaNotInstalled or IdsaResultCode.ServiceNotFound => DriverUpdateStatus.InternalError_DsaNotInstalled,
        IdsaResultCode.ServiceNotRunning or IdsaResultCode.NoServicePort or IdsaResultCode.ServiceIncompatible => DriverUpdateStatus.InternalError_Service,
        _ => DriverUpdateStatus.Error,
    };

    private static DriverUpdatePackageInfo ToPackageInfo(UpdatePackage package) => new()
    {
        Id = package.Id,
        Name = package.Name,
        Version = package.Version,
        ReleaseDate = package.ReleaseDate,
        FileSize = package.FileSize,
        ShortDescription = package.ShortDescription,
        LongDescription = package.LongDescription,
        IsDownloaded = package.IsDownloaded,
        IsBeta = package.IsBeta,
    };

    /// <summary>Logs a call that did not succeed, with what went wrong, and passes the result on.</summary>
    private TResult Checked<TResult>(TResult result, [System.Runtime.CompilerServices.CallerArgumentExpression(nameof(result))] string call = "") where TResult : IdsaResult
    {
        // RebootRequired is not a failure, so installs that need a restart are not logged as
        // warnings.
        if (result.ResultCode is not (IdsaResultCode.Success or IdsaResultCode.RebootRequired))
        {
            // call holds the caller's argument text, such as "await
            // _dsa.CheckForUpdatesAsync(bForce, cancellationToken)", so the log names the service
            // call. Only the first of the result's exceptions is attached.
            Logger.BuildLog("Driver-update service call failed")
                  .WithParameters((nameof(call), call), (nameof(result.ResultCode), result.ResultCode))
                  .WithException(result.Exceptions.FirstOrDefault())
                  .LogWarning();
        }
        return result;
    }
}
