/*
 * Runs DsaClient against an in-process DsaServiceHost listening on a loopback port, which a new
 * host opens for each test instance. The port is handed over through the DSA_SERVICE_PORT
 * environment variable, the same way the client finds the real service. The constructor seeds a
 * catalog with installed version 1.0 and two packages, and Dispose stops the host and clears the
 * variable again. Because the variable belongs to the whole process, the client reads whatever
 * value was set last.
 */
using System.Net;
using System.Net.Sockets;
using DSAClientCommon.Models;
using DSAClientCommon.Models.Enums;
using DSAIntegration.DSA;
using DSAIntegration.Models.Enums;
using DsaService;

namespace DSAIntegration.Tests;

/// <summary>
/// The client against the driver-update service stand-in (stubs/DsaService) on a free loopback
/// port, found through DSA_SERVICE_PORT as the client finds the service.
/// </summary>
public sealed class DsaClientTests : IDisposable
{
    /// <summary>
    /// The field initializer runs before the constructor body, so the port is already chosen when
    /// Start is called.
    /// </summary>
    private readonly int _port = FreePort();
    private readonly DsaServiceHost _service;

    public DsaClientTests()
    {
        // Package 8 is the only beta package, so checks list [7] until beta opt-in is turned on
        // and [7, 8] afterwards.
        _service = new DsaServiceHost(new Catalog
        {
            InstalledVersion = "1.0",
            Packages = { new UpdatePackage { Id = 7, Name = "Driver", Version = "1.1" }, new UpdatePackage { Id = 8, Name = "Beta driver", Version = "1.2", IsBeta = true } },
        }, TimeSpan.FromMilliseconds(20));
        _service.Start(_port);
        // The variable is set after Start, so a client made in any test finds a service that is
        // already listening.
        Environment.SetEnvironmentVariable("DSA_SERVICE_PORT", _port.ToString());
    }

    public void Dispose()
    {
        _service.Dispose();
        Environment.SetEnvironmentVariable("DSA_SERVICE_PORT", null);
    }

    [Fact]
    public async Task Without_a_known_port_nothing_is_sent_and_the_result_is_no_port()
    {
        // The test clears the variable itself; Dispose clears it again, which does no harm.
        Environment.SetEnvironmentVariable("DSA_SERVICE_PORT", null);
        var dsa = new DsaClient();
        Assert.Equal(IdsaResultCode.NoServicePort, (await dsa.CheckForUpdatesAsync(false)).ResultCode);
        Assert.Equal(IdsaResultCode.NoServicePort, (await dsa.GetRemainingRefreshesAsync()).ResultCode);
    }

    [Fact]
    public async Task Opting_into_beta_offers_beta_packages_and_an_unknown_setting_is_incompatible()
    {
        var dsa = new DsaClient();
        // Each test gets a fresh host, so beta opt-in always starts off false here.
        Assert.False((await dsa.GetBooleanSettingAsync(DsaClient.BetaOptInSetting)).Data);
        Assert.Equal(new uint[] { 7 }, (await dsa.CheckForUpdatesAsync(false)).Data!.Packages.Select(x => x.Id));

        // The value "TRUE" in capitals is accepted, and reading the setting back then gives true.
        Assert.Equal(IdsaResultCode.Success, (await dsa.SetSettingAsync(DsaClient.BetaOptInSetting, "TRUE")).ResultCode);
        Assert.True((await dsa.GetBooleanSettingAsync(DsaClient.BetaOptInSetting)).Data);
        Assert.Equal(new uint[] { 7, 8 }, (await dsa.CheckForUpdatesAsync(false)).Data!.Packages.Select(x => x.Id));

        // A setting the service does not know yields ServiceIncompatible, both when setting it and
        // when reading it.
        Assert.Equal(IdsaResultCode.ServiceIncompatible, (await dsa.SetSettingAsync("NoSuchSetting", "1")).ResultCode);
        Assert.Equal(IdsaResultCode.ServiceIncompatible, (await dsa.GetBooleanSettingAsync("NoSuchSetting")).ResultCode);
    }

    [Fact]
    public async Task A_package_installs_only_once_downloaded_and_a_forced_check_uses_a_refresh()
    {
        var dsa = new DsaClient();
        // Package 7 has not been downloaded, so installing it fails with Error.
        Assert.Equal(IdsaResultCode.Error, (await dsa.InstallPackageAsync(7, InstallMode.Express)).ResultCode);

        // A forced check (true) must lower the counter by exactly one. The value read before the
        // check is the baseline.
        var refreshes = (await dsa.GetRemainingRefreshesAsync()).Data!.RemainingRefreshes;
        await dsa.CheckForUpdatesAsync(true);
        Assert.Equal(refreshes - 1, (await dsa.GetRemainingRefreshesAsync()).Data!.RemainingRefreshes);
    }

    [Fact]
    public async Task A_canceled_download_is_reported_as_canceled()
    {
        using var cancel = new CancellationTokenSource();
        // The progress callback cancels the token on its first call. The awaited result then
        // carries Canceled and no exception reaches the test.
        var result = await new DsaClient().DownloadPackageAsync(7, (_, _) => cancel.Cancel(), cancel.Token);
        Assert.Equal(IdsaResultCode.Canceled, result.ResultCode);
    }

    private static int FreePort()
    {
        // Port 0 lets the system pick a free port. The listener is stopped right after the port is
        // read, so the service can bind that port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}
