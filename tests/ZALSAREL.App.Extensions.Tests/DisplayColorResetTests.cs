using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Display.Individual;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Service.API;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>The display page's colour reset over the simulated card of stubs/ZenvonorDevice.</summary>
public sealed class DisplayColorResetTests : IDisposable
{
    private readonly AppServices _app = new();
    private readonly ServiceProvider _services = AppServices.Registrations().AddClientServiceRequests().AddGraphicsControl().BuildServiceProvider();

    public void Dispose()
    {
        _services.Dispose();
        _app.Dispose();
    }

    [Fact]
    public void AfterAColourResetTheSlidersReadTheCardsDefaults()
    {
        var viewModel = _services.GetRequiredService<DisplayIndividualViewModel>();
        viewModel.OnNavigatingTo();
        var display = viewModel.Context!.Displays[0];

        display.BrightnessAll!.Value = 75;
        display.ContrastAll!.Value = 20;
        display.ResetColorSettingsCommand.Execute(null);

        // The simulated display's defaults sit in the middle of the sliders.
        Assert.Equal(50, display.BrightnessAll.Value, 3);
        Assert.Equal(50, display.ContrastAll.Value, 3);
    }
}
