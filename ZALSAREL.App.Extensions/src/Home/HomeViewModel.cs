using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Navigation;
using ZALSAREL.DriverUpdate;
using ZALSAREL.Logging;
using ZALSAREL.Resources;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Home;

/// <summary>
/// The home page: the installed driver, and the check / download / install steps of a driver
/// update through <see cref="IDriverUpdate"/>, each shown by <see cref="DriverUpdateStateMachine"/>.
/// </summary>
public sealed partial class HomeViewModel : NavigationViewModel<HomeViewModel>
{
    private List<DriverUpdatePackageInfo> _packages = [];

    public HomeViewModel(IServiceProvider services) : base(services)
    {
        DriverUpdate = new DriverUpdateStateMachine(services.GetRequiredService<ICommonServices>());
        // The saved state fills the update panel.
        DriverUpdate.State = DriverUpdate.State;
    }

    public DriverUpdateStateMachine DriverUpdate { get; }

    private IDriverUpdate DriverUpdater => Services.GetRequiredService<IDriverUpdate>();

    public string UpdateAllText => Resources.GetString(TranslationIds.Home_UpdateAll_Content);

    public string InstallAllText => Resources.GetString(TranslationIds.Home_InstallAll_Content);

    [RelayCommand]
    private async Task CheckForUpdates()
    {
        Telemetry.Write(TelemetryEvent.Home_LaunchCheckForDriverUpdates, TelemetryStatus.Started);
        DriverUpdate.State = DriverUpdateState.Checking;
        var (status, packages) = await DriverUpdater.CheckForUpdates(bForce: true);
        _packages = packages;
        Logger.BuildLog("Checked for updates").WithParameters(("status", status), ("packages", packages.Count)).LogInformation();
        DriverUpdate.State = status switch
        {
            DriverUpdateStatus.UpdatesAvailable => DriverUpdateState.UpdatesAvailable,
            DriverUpdateStatus.InternalError_DsaNotInstalled => DriverUpdateState.NotSupported,
            DriverUpdateStatus.InternalError_Service => DriverUpdateState.DsaNotAvailable,
            _ => DriverUpdateState.NewState,
        };
    }

    /// <summary>
    /// Downloads every package the last check found; all of them downloaded makes them ready to
    /// install.
    /// </summary>
    [RelayCommand]
    private async Task UpdateAll()
    {
        Telemetry.Write(TelemetryEvent.Home_LaunchDriverUpdatesDownload, TelemetryStatus.Started);
        DriverUpdate.State = DriverUpdateState.Downloading;
        var succeeded = true;
        foreach (var package in await GetPackages())
        {
            var status = await DriverUpdater.DownloadUpdates(package.Id, progress => Dispatcher.Enqueue(() => DriverUpdate.DriverDownloadProgress = progress));
            succeeded &= status == DriverUpdateStatus.Success;
        }
        DriverUpdate.State = succeeded ? DriverUpdateState.InstallReady : DriverUpdateState.UpdatesAvailable;
    }

    /// <summary>
    /// Installs the downloaded packages; the installed driver then shows as the current one. A
    /// package that the service no longer offers, because a newer one installed before it, is
    /// skipped.
    /// </summary>
    [RelayCommand]
    private async Task InstallAll()
    {
        Telemetry.Write(TelemetryEvent.Home_LaunchDriverUpdatesInstall, TelemetryStatus.Started);
        DriverUpdate.State = DriverUpdateState.Installing;
        var succeeded = true;
        foreach (var package in await GetPackages())
        {
            var (offeredStatus, offered) = await DriverUpdater.CheckForUpdates();
            if (offeredStatus is DriverUpdateStatus.Success or DriverUpdateStatus.UpdatesAvailable && offered.All(x => x.Id != package.Id))
                continue;
            var status = await DriverUpdater.InstallUpdates(package.Id);
            succeeded &= status is DriverUpdateStatus.Installed or DriverUpdateStatus.RebootRequired;
        }
        DriverUpdate.State = succeeded ? DriverUpdateState.NewState : DriverUpdateState.InstallReady;
    }

    /// <summary>
    /// After a restart the packages of the saved state are found again.
    /// </summary>
    private async Task<List<DriverUpdatePackageInfo>> GetPackages()
    {
        if (_packages.Count == 0)
        {
            (_, _packages) = await DriverUpdater.CheckForUpdates();
        }
        return _packages;
    }
}
