using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Display.Combined;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Service.API;
using ZALSAREL.Windowing;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The combined-display page over the two displays of the simulated card (stubs/ZenvonorDevice). The
/// dialog is a WinUI ContentDialog, which can't be shown on Linux: its view model is the one the
/// page's command makes, and its answer is handed to the page as the dialog would give it.
/// </summary>
public sealed class CombinedDisplayTests : IDisposable
{
    private readonly AppServices _app = new();
    private readonly ServiceProvider _services = AppServices.Registrations().AddClientServiceRequests().AddGraphicsControl().BuildServiceProvider();

    public void Dispose()
    {
        _services.Dispose();
        _app.Dispose();
    }

    [Fact]
    public void AppliedWithTwoDisplaysTheDialogCombinesThemOnTheCard_AndThePageListsThem_ClosedItChangesNothing()
    {
        var page = _services.GetRequiredService<DisplayCombinedViewModel>();
        page.OnNavigatingTo();
        Assert.Empty(page.CombinedDisplays);

        using var dialog = new CreateCombinedDisplayDialogViewModel(page.Context!, "Wall");
        Assert.Equal(2, dialog.Displays.Count);
        foreach (var display in dialog.Displays)
        {
            display.IsDisplaySelected = true;
        }
        Assert.True(dialog.IsApplyButtonEnabled);

        page.Combine(dialog, DialogResult.None);
        Assert.Empty(page.CombinedDisplays);

        page.Combine(dialog, DialogResult.Primary);
        Assert.All(dialog.Displays, d => Assert.True(d.GraphicsDisplay.IsDisplayCombined));
        Assert.Equal(page.Context!.Displays, page.CombinedDisplays);
    }
}
