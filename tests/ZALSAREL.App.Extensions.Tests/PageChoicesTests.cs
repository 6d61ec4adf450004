/*
 * Reads the choice lists that the pages' ComboBoxes bind to, straight from the view models the
 * container builds over the simulated card. Setting a chosen value reaches the card's property
 * through the same container. An out-of-range selection keeps the last sort in both the view model
 * and the saved settings.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Display.Individual;
using ZALSAREL.App.Extensions.Graphics;
using ZALSAREL.App.Extensions.Notifications;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Resources;
using ZALSAREL.Service.API;
using ZALSAREL.Settings;
using IGraphicsControlFactory = ZALSAREL.DeviceControl.GPU.IGraphicsControlFactory;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The lists the pages' ComboBoxes show, read through the view models their markup binds, over the
/// simulated card of stubs/ZenvonorDevice. Without the string resources a text is its id.
/// </summary>
public sealed class PageChoicesTests : IDisposable
{
    private readonly AppServices _app = new();
    /// <summary>
    /// Built from the registrations plus client requests and graphics control, not through
    /// _app.Start().
    /// </summary>
    private readonly ServiceProvider _services = AppServices.Registrations().AddClientServiceRequests().AddGraphicsControl().BuildServiceProvider();

    public void Dispose()
    {
        _services.Dispose();
        _app.Dispose();
    }

    [Fact]
    public void TheGraphicsListsOfferTheCardsNamedValues_AndAChosenOneReachesTheCard()
    {
        var features = _services.GetRequiredService<GraphicsViewModel>().Features;

        Assert.NotEmpty(features.EnduranceGaming!.ValueOptions);
        Assert.NotEmpty(features.LowLatencyMode!.ValueOptions);
        var filtering = features.AnisotropicFiltering!.ValueOptions.ToList();
        // Five filtering levels, listed in rising order from Default to 16x.
        Assert.Equal(
            [nameof(TranslationIds.Graphics_AnisotropicFiltering_Default_Text), nameof(TranslationIds.Graphics_AnisotropicFiltering_Filtering2x_Text),
             nameof(TranslationIds.Graphics_AnisotropicFiltering_Filtering4x_Text), nameof(TranslationIds.Graphics_AnisotropicFiltering_Filtering8x_Text),
             nameof(TranslationIds.Graphics_AnisotropicFiltering_Filtering16x_Text)],
            filtering.Select(o => o.Name));

        // Index 3 is the 8x entry, so the card's anisotropic filtering property must read 8.
        features.AnisotropicFiltering.Value = filtering[3].Value;
        // The simulated card has a single adapter, which Single() also checks.
        var card = _services.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(gc => gc.Adapters).Single();
        Assert.Equal(8u, card.GetNullableProperty(DevicePropertyId.Feature_AnisotropicFiltering)!.Value);
    }

    [Fact]
    public void TheHdr10PlusListHasAnItemForEachMode()
    {
        var page = _services.GetRequiredService<DisplayIndividualViewModel>();
        page.OnNavigatingTo();
        var display = page.Context!.Displays[0];

        // One list item for each UIHdr10Plus value, and the selected index points inside the list.
        Assert.Equal(Enum.GetValues<DisplayConstants.UIHdr10Plus>().Length, display.Hdr10PlusModeItems.Count);
        Assert.InRange(display.Hdr10PlusModeSelectedIndex, 0, display.Hdr10PlusModeItems.Count - 1);
    }

    [Fact]
    public void AnEmptiedSortListKeepsTheLastSort()
    {
        var page = _services.GetRequiredService<NotificationsViewModel>();
        page.SelectedSortOptionIndex = (int)NotificationSortOption.Category;

        // An index of -1, as a ComboBox sets when its list is emptied, must not change the sort or
        // overwrite the saved choice.
        page.SelectedSortOptionIndex = -1;

        Assert.Equal(NotificationSortOption.Category, page.SelectedSortOption);
        Assert.Equal(NotificationSortOption.Category, _services.GetUserSettings<NotificationUserSettingsData>().Data.SortOption);
    }
}
