using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Common;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Service.API;
using IGraphicsControlFactory = ZALSAREL.DeviceControl.GPU.IGraphicsControlFactory;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The PCIe link that the Settings page's PCIe dialog lists, read at startup from the simulated
/// card of stubs/ZenvonorDevice (a Gen 4 card running at Gen 4 whose link speed update is off).
/// </summary>
public sealed class PciEStateTests : IDisposable
{
    private readonly AppServices _app = new();
    private readonly ServiceProvider _services;

    public PciEStateTests()
        => _services = AppServices.Registrations().AddClientServiceRequests().AddGraphicsControl().BuildServiceProvider();

    public void Dispose()
    {
        _services.Dispose();
        _app.Dispose();
    }

    [Fact]
    public async Task TheStartupReadsTheCardsLink_WhichCanNeitherUpgradeNorDowngrade()
    {
        var state = Assert.Single(_services.GetServices<IAsyncStartup>().OfType<PciEState>());
        Assert.Same(state, _services.GetRequiredService<PciEState>());
        await state.RunStartupAsync();

        var adapter = Assert.Single(_services.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(gc => gc.Adapters.ToList()));
        var device = Assert.Single(state.GetDevices());
        Assert.Equal(adapter.Name, device.Name);
        Assert.Equal(adapter.PciDeviceId, device.PciDeviceId);
        Assert.Equal((ulong)adapter.Id.Value, device.Id);
        Assert.Equal(4, device.CurrentGen);
        Assert.Equal(4, device.MaxGen);
        Assert.False(device.CanUpgrade);
        Assert.False(device.CanDowngrade);
    }
}
