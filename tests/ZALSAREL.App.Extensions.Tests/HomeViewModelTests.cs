/*
 * Drives the home page's driver-update panel through its commands against a local update host that
 * serves a mutable catalog. After each step it checks the panel's state, button visibility and
 * installed-driver details. The constructor starts the host on a free port and publishes that port
 * in DSA_SERVICE_PORT before any test calls _app.Start(), so every container built in a test
 * reaches that host. Two tests build a second container from the same _app to see what the first
 * one left saved. Dispose stops the host, clears the variable and then disposes _app.
 */
using DSAClientCommon.Models;
using DsaService;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Home;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The home page's view model over the driver-update stand-in (stubs/DsaService) on a free loopback
/// port, which the client finds through DSA_SERVICE_PORT.
/// </summary>
public sealed class HomeViewModelTests : IDisposable
{
    /// <summary>
    /// Newer than the catalog's InstalledVersion: the last segment is 6129 against 6000, so a check
    /// finds this package as an update.
    /// </summary>
    private const string NewVersion = "32.0.101.6129";

    private readonly AppServices _app = new();
    /// <summary>
    /// The catalog the host serves. The third test inserts into Packages after the constructor has
    /// started the host, and expects the client to see the inserted package.
    /// </summary>
    private readonly Catalog _catalog = new()
    {
        InstalledVersion = "32.0.101.6000",
        Packages = { new UpdatePackage { Id = 101, Name = "Graphics Driver", Version = NewVersion, ReleaseDate = new DateTime(2025, 10, 1), LongDescription = "Notes" } },
    };
    private readonly DsaServiceHost _service;

    public HomeViewModelTests()
    {
        _service = new(_catalog, TimeSpan.FromMilliseconds(20));
        // The port must be in the environment before a test starts a container, because the client
        // finds the host only through DSA_SERVICE_PORT.
        var port = AppServices.FreePort();
        _service.Start(port);
        Environment.SetEnvironmentVariable("DSA_SERVICE_PORT", port.ToString());
    }

    public void Dispose()
    {
        _service.Dispose();
        // Cleared so a later test class does not pick up a port whose host is already disposed.
        Environment.SetEnvironmentVariable("DSA_SERVICE_PORT", null);
        _app.Dispose();
    }

    /// <summary>
    /// Walks the whole cycle: idle, check, download, install, then back to idle with the catalog
    /// package's version, release date and notes.
    /// </summary>
    [Fact]
    public async Task ChecksDownloadsAndInstallsTheUpdate_ThenShowsTheNewDriver()
    {
        using var services = _app.Start();
        var home = services.GetRequiredService<HomeViewModel>();
        var panel = home.DriverUpdate;
        Assert.Equal(DriverUpdateState.NewState, panel.State);
        Assert.True(panel.IsDriverUpdateVisible);
        // The subtitle ends with today's date formatted as month name, day and four-digit year.
        Assert.EndsWith(DateTime.Now.ToString("MMMM d, yyyy"), panel.DriverUpdateSubtitle);

        await home.CheckForUpdatesCommand.ExecuteAsync(null);
        Assert.Equal(DriverUpdateState.UpdatesAvailable, panel.State);
        Assert.True(panel.IsUpdateAllButtonVisible);
        // Before any download only Update All is offered; Install All appears once the download
        // reaches 100.
        Assert.False(panel.IsInstallAllButtonVisible);

        await home.UpdateAllCommand.ExecuteAsync(null);
        Assert.Equal(DriverUpdateState.InstallReady, panel.State);
        Assert.Equal(100, panel.DriverDownloadProgress);
        Assert.True(panel.IsInstallAllButtonVisible);

        await home.InstallAllCommand.ExecuteAsync(null);
        Assert.Equal(DriverUpdateState.NewState, panel.State);
        Assert.EndsWith(NewVersion, panel.InstalledDriverVersion);
        // The catalog's DateTime release date comes back as a DateOnly with the same year, month
        // and day.
        Assert.Equal(new DateOnly(2025, 10, 1), panel.DriverReleaseDate);
        Assert.True(panel.AreReleaseNotesAvailable);
        Assert.Equal("Notes", panel.ReleaseNotes);
        Assert.True(panel.IsInstalledDriverEffective());
    }

    /// <summary>
    /// Only check and download run in the first container. The second container must restore
    /// InstallReady from what the first one saved, then install from the packages the host lists
    /// again.
    /// </summary>
    [Fact]
    public async Task AfterARestartTheSavedInstallReadyStateInstallsThePackagesFoundAgain()
    {
        using (var services = _app.Start())
        {
            var home = services.GetRequiredService<HomeViewModel>();
            await home.CheckForUpdatesCommand.ExecuteAsync(null);
            await home.UpdateAllCommand.ExecuteAsync(null);
        }

        using (var services = _app.Start())
        {
            var home = services.GetRequiredService<HomeViewModel>();
            Assert.Equal(DriverUpdateState.InstallReady, home.DriverUpdate.State);
            Assert.True(home.DriverUpdate.IsInstallAllButtonVisible);

            await home.InstallAllCommand.ExecuteAsync(null);

            Assert.Equal(DriverUpdateState.NewState, home.DriverUpdate.State);
            Assert.EndsWith(NewVersion, home.DriverUpdate.InstalledDriverVersion);
        }
    }

    [Fact]
    public async Task WhenTheServiceListsTheNewerPackageFirst_InstallAllEndsWithTheNewestInstalled()
    {
        const string NewestVersion = "32.0.101.6200";
        // Index 0 puts the newer package ahead of the older one in the host's list.
        _catalog.Packages.Insert(0, new UpdatePackage { Id = 102, Name = "Graphics Driver", Version = NewestVersion, ReleaseDate = new DateTime(2025, 11, 1) });
        using var services = _app.Start();
        var home = services.GetRequiredService<HomeViewModel>();
        await home.CheckForUpdatesCommand.ExecuteAsync(null);
        await home.UpdateAllCommand.ExecuteAsync(null);

        // The older package is no longer offered once the newer one is installed: it is skipped.
        await home.InstallAllCommand.ExecuteAsync(null);

        Assert.Equal(DriverUpdateState.NewState, home.DriverUpdate.State);
        // Read from the host itself, so this checks what was really installed last, not only what
        // the panel shows.
        Assert.Equal(NewestVersion, _service.InstalledVersion);
        Assert.EndsWith(NewestVersion, home.DriverUpdate.InstalledDriverVersion);
    }

    [Fact]
    public async Task WithTheServiceDownTheCheckShowsTheErrorState_TheNextStartIsIdle_AndAStoreAppHidesTheUpdatePanel()
    {
        // Stopped before any container starts, so the very first check fails to reach the host.
        _service.Stop();
        using (var services = _app.Start())
        {
            var home = services.GetRequiredService<HomeViewModel>();
            var panel = home.DriverUpdate;
            // Captured before the check so the error state can be shown to change both the title
            // and the icon.
            var (upToDateTitle, upToDateIcon) = (panel.DriverUpdateTitle, panel.DriverUpdateStatusImageSource);

            await home.CheckForUpdatesCommand.ExecuteAsync(null);

            Assert.Equal(DriverUpdateState.DsaNotAvailable, panel.State);
            Assert.NotEqual(upToDateTitle, panel.DriverUpdateTitle);
            Assert.NotEqual(upToDateIcon, panel.DriverUpdateStatusImageSource);
            Assert.False(panel.IsUpdateAllButtonVisible);
            // The action button stays enabled in the error state, while Update All is hidden.
            Assert.True(panel.IsUpdaterActionButtonEnabled);
        }

        using (var services = _app.Start(isStore: true))
        {
            var panel = services.GetRequiredService<HomeViewModel>().DriverUpdate;
            // The new container shows the idle state rather than DsaNotAvailable, so the error is
            // not restored from settings; with isStore the whole panel is hidden.
            Assert.Equal(DriverUpdateState.NewState, panel.State);
            Assert.True(panel.IsUpdaterActionButtonEnabled);
            Assert.False(panel.IsDriverUpdateVisible);
        }
    }
}
