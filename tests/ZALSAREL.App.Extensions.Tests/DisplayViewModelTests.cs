using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Display;
using ZALSAREL.App.Extensions.Display.Combined;
using ZALSAREL.App.Extensions.Display.Individual;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Settings;
using ZALSAREL.Service.API;
using ZALSAREL.Windowing;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The display page's view models over the simulated card of stubs/ZenvonorDevice (graphics control
/// as the app registers it), settings in a temporary app local folder.
/// </summary>
public sealed class DisplayViewModelTests : IDisposable
{
    private readonly AppServices _app = new();
    private readonly ServiceProvider _services;

    public DisplayViewModelTests()
        => _services = AppServices.Registrations().AddClientServiceRequests().AddGraphicsControl().BuildServiceProvider();

    public void Dispose()
    {
        _services.Dispose();
        _app.Dispose();
    }

    private DisplayViewModel OpenDisplays()
    {
        var viewModel = _services.GetRequiredService<DisplayIndividualViewModel>();
        viewModel.OnNavigatingTo();
        return viewModel.Context!;
    }

    private DisplayItemViewModel OpenDisplay() => OpenDisplays().Displays.First();

    private double CardValue(DisplayItemViewModel display, DevicePropertyId id)
        => Convert.ToDouble(display.GraphicsDisplay.Color.GetProperty(id).Value);

    [Fact]
    public void BrightnessAndItsModeReachTheCard_AndAreKeptInTheDisplaySettings_ResetClearsTheKeptMode()
    {
        var display = OpenDisplay();
        Assert.True(display.IsDisplayWritable);

        display.BrightnessAll!.Value = 70;
        display.BrightnessMode = DisplayConstants.ColorMode.Advanced;

        // The simulated card has no red / green / blue channels: the mode is kept all the same.
        Assert.Equal(70, CardValue(display, DevicePropertyId.DisplayColor_BrightnessAll), 3);
        var kept = _services.GetUserSettings<AllDisplaysUserSettingsData>().Data
            .GetDisplayUserSettingsData(display.GraphicsAdapter.PersistentId, display.GraphicsDisplay.Id)!;
        Assert.Equal(DisplayConstants.ColorMode.Advanced, kept.Color!.Brightness.Mode);
        Assert.Equal(70, kept.Color.Brightness.AllValue, 3);

        // A second view model over the same display reads the kept mode.
        Assert.Equal(DisplayConstants.ColorMode.Advanced, OpenDisplay().BrightnessMode);

        display.ResetColorSettingsCommand.Execute(null);
        Assert.Equal(DisplayConstants.ColorMode.Simple, display.BrightnessMode);
    }

    [Fact]
    public void ScalingMethodAndHdr10PlusReachTheCard_AndTheScalingIsKept()
    {
        var display = OpenDisplay();

        var gpu = display.ScalingModeItems.ToList().FindIndex(x => x.Mode == ScalingModeItem.GpuScaling);
        display.ScalingModeSelectedIndex = gpu;
        display.ScalingMethodSelectedIndex = display.ScalingMethodItems.ToList().FindIndex(x => Equals(x.MethodType, ScalingTypeGpuItem.Stretch));

        var general = display.GraphicsDisplay.General;
        Assert.Equal(DisplayConstants.UIScalingType.Gpu_Stretch, general.GetProperty(DevicePropertyId.DisplayGeneral_ScalingType).ValueAs<DisplayConstants.UIScalingType>());
        Assert.Equal(DisplayConstants.UIScalingType.Gpu_Stretch, display.CurrentSettings.Scaling.ScalingType);
        Assert.Equal(0, display.IdentityScaling);

        display.Hdr10PlusModeSelectedIndex = (int)DisplayConstants.UIHdr10Plus.Enable;
        Assert.Equal(DisplayConstants.UIHdr10Plus.Enable, general.GetProperty(DevicePropertyId.DisplayGeneral_Hdr10Plus).ValueAs<DisplayConstants.UIHdr10Plus>());
    }

    [Fact]
    public void ColourDepthListsOnlyTheDepthsTheDisplayOffers()
    {
        var display = OpenDisplay();

        // The simulated display offers 6, 8 and 10 bits per colour and runs 8.
        Assert.Equal(1, display.ColorDepthSelectedIndex);
    }

    [Fact]
    public void ACombinedDisplayIsMadeOfDistinctDisplaysThatOfferCombining()
    {
        // The card's displays that offer combining, as the combined-display dialog lists them.
        var displays = OpenDisplays().CombinableDisplays.ToList();
        Assert.Equal(2, displays.Count);
        var display = displays[0];
        Assert.True(display.IsCombineDisplaySupported);

        Assert.True(display.ValidateCombineDisplaySupport(displays));
        // A display cannot be combined with itself.
        Assert.False(display.ValidateCombineDisplaySupport([display, display]));
    }

    [Fact]
    public void AfterAColourResetTheSlidersReadTheCardsDefaults()
    {
        var display = OpenDisplay();

        display.BrightnessAll!.Value = 75;
        display.ContrastAll!.Value = 20;
        display.ResetColorSettingsCommand.Execute(null);

        // The simulated display's defaults sit in the middle of the sliders.
        Assert.Equal(50, display.BrightnessAll.Value, 3);
        Assert.Equal(50, display.ContrastAll.Value, 3);
    }

    /// <summary>
    /// The combined-display dialog is a WinUI ContentDialog, which can't be shown on Linux: its view model is the
    /// one the page's command makes, and its answer is handed to the page as the dialog would give it.
    /// </summary>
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
        // The display page opened again lists the combined display.
        Assert.Contains(OpenDisplays().Displays, d => d.IsDisplayCombined);
    }
}
