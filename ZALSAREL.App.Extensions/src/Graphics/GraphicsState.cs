using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Graphics;

/// <summary>
/// Opens the graphics controller at startup, away from the page, so the Graphics page does not
/// wait for it; at shutdown stores the ECC states that the page recorded per adapter.
/// </summary>
public sealed class GraphicsState(IServiceProvider services) : IAsyncStartup, IShutdown
{
    public Task RunStartupAsync()
        => Task.Run(() => services.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(gc => gc.Adapters.ToList()));

    public void RunShutdown() => services.GetUserSettings<GraphicsUserSettingsData>().SaveChanges();
}
