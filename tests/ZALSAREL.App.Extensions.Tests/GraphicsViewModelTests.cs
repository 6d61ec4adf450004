/*
 * Drives GraphicsFeaturesViewModel, taken from GraphicsViewModel, and checks that its setters
 * write ECC, anisotropic filtering, LED and shared-memory properties to the simulated card's
 * adapter. The tests also check the restart state that follows, and that a reset or switching off
 * undoes the changes. Each test builds its own container over a fresh settings folder. Adapter
 * reads the card again at each use, so assertions see the current property values.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Graphics;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Service.API;
using ZALSAREL.Settings;
using IGraphicsControlFactory = ZALSAREL.DeviceControl.GPU.IGraphicsControlFactory;
using IGraphicsAdapter = ZALSAREL.DeviceControl.GPU.IGraphicsAdapter;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The Graphics page's view models over the program's graphics control and the simulated card of
/// stubs/ZenvonorDevice (no service runs: the client backend's ping times out and CtlLib is used).
/// </summary>
public sealed class GraphicsViewModelTests : IDisposable
{
    /// <summary>
    /// Declared before _services, so its constructor sets the settings folder variable before the
    /// next initialiser builds the container; field initialisers run in textual order.
    /// </summary>
    private readonly AppServices _app = new();
    private readonly ServiceProvider _services = AppServices.Registrations().AddClientServiceRequests().AddGraphicsControl().BuildServiceProvider();

    /// <summary>
    /// The container is disposed first, then the settings folder is removed and its variable
    /// cleared.
    /// </summary>
    public void Dispose()
    {
        _services.Dispose();
        _app.Dispose();
    }

    /// <summary>
    /// Assert.Single fails the test unless the card exposes exactly one adapter.
    /// </summary>
    private IGraphicsAdapter Adapter
        => Assert.Single(_services.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(gc => gc.Adapters));

    [Fact]
    public void EccAndAGameFeatureReachTheCard_EccAsksForARestart_AndResetRestoresTheDefaults()
    {
        GraphicsFeaturesViewModel features = _services.GetRequiredService<GraphicsViewModel>().Features;
        Assert.Single(features.EccDevices);
        Assert.True(features.IsEccSingleSwitchVisible);
        Assert.True(features.HasSupportedFeatures);
        Assert.False(features.IsAppRestartRequired);

        // ECC lands in MemoryEcc_PendingState rather than taking effect at once, and the view
        // model reports that a restart is required.
        features.EccMainSwitch = true;
        features.AnisotropicFiltering!.Value = 16u;

        Assert.True(Adapter.GetProperty(DevicePropertyId.MemoryEcc_PendingState).ValueAs<bool>());
        Assert.Equal(16u, Adapter.GetProperty(DevicePropertyId.Feature_AnisotropicFiltering).Value);
        Assert.True(features.EccMainSwitch);
        Assert.True(features.IsAppRestartRequired);
        Assert.True(features.IsEccInteractable);

        // The reset is expected to clear the pending ECC state, return anisotropic filtering to 0
        // on both the card and the view model, and drop the restart request.
        features.ResetSettingsCommand.Execute(null);

        Assert.False(Adapter.GetProperty(DevicePropertyId.MemoryEcc_PendingState).ValueAs<bool>());
        Assert.Equal(0u, Adapter.GetProperty(DevicePropertyId.Feature_AnisotropicFiltering).Value);
        Assert.Equal(0u, features.AnisotropicFiltering.Value);
        Assert.False(features.IsAppRestartRequired);
    }

    [Fact]
    public void SwitchingEccBackBeforeARestartNeedsNoRestart()
    {
        GraphicsFeaturesViewModel features = _services.GetRequiredService<GraphicsViewModel>().Features;

        // Switching on and back off leaves one stored ECC entry whose effective state is false,
        // and no restart is asked for.
        features.EccMainSwitch = true;
        features.EccMainSwitch = false;

        Assert.False(features.IsAppRestartRequired);
        Assert.False(_services.GetUserSettings<GraphicsUserSettingsData>().Data.EccState.Single().Value.EccEffectiveState);
    }

    [Fact]
    public void TheLedSwitchReachesEveryLedOfTheCard()
    {
        GraphicsFeaturesViewModel features = _services.GetRequiredService<GraphicsViewModel>().Features;
        Assert.Equal(2, features.Leds.Count);
        Assert.True(features.MainLed);

        // Switching the main LED off writes Led_On false to every LED property group of the
        // adapter; this card has two.
        features.MainLed = false;

        Assert.All(Adapter.PropertyGroups.Where(g => g.Id == DevicePropertyGroupId.Led),
            led => Assert.False(led.Properties.Single(p => p.Id == DevicePropertyId.Led_On).ValueAs<bool>()));
        // Turning one LED back on is expected to leave the main switch off.
        features.Leds[0].Value = true;
        Assert.False(features.MainLed);
    }

    [Fact]
    public void TheSharedMemoryShareReachesTheCardAndAsksForARestart_OffDeletesIt()
    {
        GraphicsFeaturesViewModel features = _services.GetRequiredService<GraphicsViewModel>().Features;
        Assert.False(features.SharedMemoryToggleIsOn);

        // Turning sharing on writes a user value of 50 and sets the reboot flag, and the view
        // model shows 16 GB.
        features.SharedMemoryToggleIsOn = true;

        Assert.Equal(50u, Adapter.GetProperty(DevicePropertyId.SharedMemory_UserValue).Value);
        Assert.True(Adapter.GetProperty(DevicePropertyId.SharedMemory_RebootRequired).ValueAs<bool>());
        Assert.Equal("16 GB", features.SharedMemoryGB);
        // Setting 95 is expected to throw GraphicsPropertyException out of the setter.
        Assert.Throws<GraphicsPropertyException>(() => features.SharedMemory!.Value = 95u);

        // Switching off deletes the user value, leaving it null, and clears the reboot flag.
        features.SharedMemoryToggleIsOn = false;

        Assert.Null(Adapter.GetProperty(DevicePropertyId.SharedMemory_UserValue).Value);
        Assert.False(Adapter.GetProperty(DevicePropertyId.SharedMemory_RebootRequired).ValueAs<bool>());
    }
}
