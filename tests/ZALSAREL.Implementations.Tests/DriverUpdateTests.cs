/*
 * Drives IDriverUpdate from the container through a full check, download and install cycle against
 * an in-process DsaServiceHost serving a Catalog. It also covers a stopped service, an install
 * that needs a reboot, and the choice of graphics driver type. Each test instance starts the host
 * on a loopback port found free just before, publishes that port in DSA_SERVICE_PORT, and points
 * app local storage at a unique temporary folder; Dispose undoes all three. The class is in the
 * xUnit collection named after the storage variable, so it runs serially with any other class in
 * that collection.
 */
using System.Net;
using System.Net.Sockets;
using DSAClientCommon.Models;
using DsaService;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App;
using ZALSAREL.DriverUpdate;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using ZALSAREL.Settings;

namespace ZALSAREL.Implementations.Tests;

/// <summary>
/// IDriverUpdate against the driver-update service stand-in (stubs/DsaService) on a free loopback
/// port, which the client finds through DSA_SERVICE_PORT; settings go to a temporary app folder.
/// </summary>
[Collection(nameof(AppLocalStorage.FolderVariable))]
public sealed class DriverUpdateTests : IDisposable
{
    /// <summary>
    /// The version of the catalog's only package. InstalledDriverVersion must equal it after an
    /// install, whether or not a reboot is pending.
    /// </summary>
    private const string NewVersion = "32.0.101.6129";

    /// <summary>
    /// The GUID gives each instance its own folder. Nothing here creates the folder, so Dispose
    /// deletes it only if it exists.
    /// </summary>
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "zalsarel-driverupdate-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// One package with id 101, which the failure tests address by id rather than through a check
    /// result.
    /// </summary>
    private readonly Catalog _catalog = new()
    {
        InstalledVersion = "32.0.101.6000",
        Packages = { new UpdatePackage { Id = 101, Name = "Graphics Driver", Version = NewVersion, ReleaseDate = new DateTime(2025, 10, 1), LongDescription = "Notes" } },
    };
    private readonly DsaServiceHost _service;

    public DriverUpdateTests()
    {
        Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, _folder);
        var port = FreePort();
        _service = new DsaServiceHost(_catalog, TimeSpan.FromMilliseconds(60));
        _service.Start(port);
        // The port is published after Start, so a client built later in a test finds a listening
        // host.
        Environment.SetEnvironmentVariable("DSA_SERVICE_PORT", port.ToString());
    }

    public void Dispose()
    {
        _service.Dispose();
        // Both variables are cleared so that later code in the process does not reach this
        // instance's stopped host or its deleted folder.
        Environment.SetEnvironmentVariable("DSA_SERVICE_PORT", null);
        Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, null);
        if (Directory.Exists(_folder)) Directory.Delete(_folder, recursive: true);
    }

    /// <summary>
    /// A new provider for each test. IDriverUpdate comes from one of these three registrations.
    /// </summary>
    private static ServiceProvider CreateServices() => new ServiceCollection()
        .AddExtendedLogging()
        .AddUserSettings()
        .AddPlatform()
        .BuildServiceProvider();

    [Fact]
    public async Task ReportsAnUpdateDownloadsAndInstallsItThenReportsUpToDate()
    {
        using var services = CreateServices();
        var driverUpdate = services.GetRequiredService<IDriverUpdate>();

        // The first check must report UpdatesAvailable with exactly the one catalog package, not
        // yet downloaded.
        var (status, packages) = await driverUpdate.CheckForUpdates();
        Assert.Equal(DriverUpdateStatus.UpdatesAvailable, status);
        var package = Assert.Single(packages);
        Assert.True(package.IsNotDownloaded);

        var progress = new List<double>();
        Assert.Equal(DriverUpdateStatus.Success, await driverUpdate.DownloadUpdates(package.Id, progress.Add));
        Assert.True(progress.Count > 1);
        // Comparing the list with its sorted copy checks that progress never goes down. For
        // example, [10, 50, 100] passes and [10, 5, 100] fails.
        Assert.Equal(progress.Order(), progress);
        Assert.Equal(100, progress[^1]);

        Assert.Equal(DriverUpdateStatus.Installed, await driverUpdate.InstallUpdates(package.Id));
        // After the install, a second check returns Success with an empty list instead of
        // UpdatesAvailable.
        var (upToDate, none) = await driverUpdate.CheckForUpdates();
        Assert.Equal(DriverUpdateStatus.Success, upToDate);
        Assert.Empty(none);

        // The install writes into user settings the package version, its release date in
        // yyyy-MM-dd form, and its long description as release notes keyed by version. With no
        // reboot needed, the effective date equals the installed date.
        var settings = services.GetUserSettings<DriverUpdateUserSettingsData>().Data;
        Assert.Equal(NewVersion, settings.InstalledDriverVersion);
        Assert.Equal("2025-10-01", settings.InstalledDriverDate);
        Assert.Equal(settings.InstalledDriverDate, settings.EffectiveDriverDate);
        Assert.Equal("Notes", settings.ReleaseNotes.Get(NewVersion));
    }

    [Fact]
    public async Task WithTheServiceStoppedReportsTheServiceError()
    {
        // The host is stopped before the services are built. Both the check and the download then
        // return InternalError_Service, and the check returns no packages.
        _service.Stop();
        using var services = CreateServices();
        var driverUpdate = services.GetRequiredService<IDriverUpdate>();

        var (status, packages) = await driverUpdate.CheckForUpdates();
        Assert.Equal(DriverUpdateStatus.InternalError_Service, status);
        Assert.Empty(packages);
        Assert.Equal(DriverUpdateStatus.InternalError_Service, await driverUpdate.DownloadUpdates(101, _ => { }));
    }

    [Fact]
    public async Task AnInstallThatNeedsARebootIsNotYetTheEffectiveDriver()
    {
        // The package is changed before CreateServices, so the first check in this test sees
        // RebootRequired set.
        _catalog.Packages[0].RebootRequired = true;
        using var services = CreateServices();
        var driverUpdate = services.GetRequiredService<IDriverUpdate>();

        await driverUpdate.CheckForUpdates();
        // Installing before downloading returns Error. Only after DownloadUpdates does a Clean
        // install return RebootRequired.
        Assert.Equal(DriverUpdateStatus.Error, await driverUpdate.InstallUpdates(101));
        await driverUpdate.DownloadUpdates(101, _ => { });
        Assert.Equal(DriverUpdateStatus.RebootRequired, await driverUpdate.InstallUpdates(101, DriverUpdateInstallType.Clean));

        var settings = services.GetUserSettings<DriverUpdateUserSettingsData>().Data;
        Assert.Equal(NewVersion, settings.InstalledDriverVersion);
        // The version is recorded, but while a reboot is pending EffectiveDriverDate stays empty.
        Assert.Equal(string.Empty, settings.EffectiveDriverDate);
    }

    [Fact]
    public async Task OnlyASelectableRealGraphicsDriverTypeIsStored()
    {
        using var services = CreateServices();
        var driverUpdate = services.GetRequiredService<IDriverUpdate>();

        // NotApplicable is refused with false and Pro is accepted. The getter then returns the
        // stored Pro.
        Assert.False(await driverUpdate.SetGraphicsDriverType(DriverUpdateGraphicsType.NotApplicable));
        Assert.True(await driverUpdate.SetGraphicsDriverType(DriverUpdateGraphicsType.Pro));
        Assert.Equal(DriverUpdateGraphicsType.Pro, await driverUpdate.GetGraphicsDriverType());
    }

    private static int FreePort()
    {
        // Port 0 lets the OS choose a free loopback port, which is read back from the bound
        // endpoint. The listener is then stopped so the host can bind that port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}
