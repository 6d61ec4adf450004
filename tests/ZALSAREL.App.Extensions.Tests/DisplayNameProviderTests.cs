/*
 * Checks how IDisplayNameProvider and DisplayIdentify name displays when they get test-built
 * monitor records next to the simulated card's adapters. Card reads the adapters and the first
 * card display, and the tests reuse that display's id so that a monitor record matches it. Each
 * test gets its own container over a fresh settings folder.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Platform;
using ZALSAREL.Service.API;
using IGraphicsAdapter = ZALSAREL.DeviceControl.GPU.IGraphicsAdapter;
using IGraphicsControlFactory = ZALSAREL.DeviceControl.GPU.IGraphicsControlFactory;
using IGraphicsDisplay = ZALSAREL.DeviceControl.GPU.IGraphicsDisplay;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The display names that the identify windows and the overlay's display list show, over the
/// simulated card of stubs/ZenvonorDevice; the system's display list (empty on Linux) is given here.
/// </summary>
public sealed class DisplayNameProviderTests : IDisposable
{
    /// <summary>
    /// Only the name, id, adapter id and grouping values vary between records; every other member
    /// returns a fixed value.
    /// </summary>
    private sealed record Monitor(string Name, uint Id, long AdapterId, uint CloneGroupId = 0, string CombinedGroupName = null!) : IDisplayMonitorInfo
    {
        public Rectangle<int> Dimensions => default;
        public bool IsInternal => false;
        public bool IsActive => true;
        public bool IsPrimary => false;
    }

    /// <summary>
    /// This field is initialised before the constructor body builds _services, so the settings
    /// folder variable is already set when the container is created.
    /// </summary>
    private readonly AppServices _app = new();
    private readonly ServiceProvider _services;

    public DisplayNameProviderTests()
        => _services = AppServices.Registrations().AddClientServiceRequests().AddGraphicsControl().BuildServiceProvider();

    public void Dispose()
    {
        _services.Dispose();
        _app.Dispose();
    }

    private (IGraphicsAdapter[] Adapters, IGraphicsDisplay Display) Card()
    {
        // Copies the adapters out inside the controller's Access call. The First call below throws
        // if the card has no display at all.
        var adapters = _services.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(gc => gc.Adapters.ToArray());
        return (adapters, adapters.SelectMany(a => a.Displays).First());
    }

    [Fact]
    public void ACardDisplayTakesTheCardsName_AnyOtherKeepsTheSystemsName()
    {
        var (adapters, cardDisplay) = Card();
        // The first record matches the card display by id; adding 100 gives the second record an
        // id meant to match no card display.
        var onCard = new Monitor("Generic monitor", (uint)cardDisplay.Id, 7);
        var other = new Monitor("Other monitor", (uint)cardDisplay.Id + 100, 7);

        var names = _services.GetRequiredService<IDisplayNameProvider>().ResolveAll([onCard, other], adapters);

        // Each result pairs the monitor's id with adapter id 7 from its record. Only the matching
        // monitor takes the card's name; the other keeps its own name.
        Assert.Equal([(new DisplayUniqueId(onCard.Id, 7), cardDisplay.Name), (new DisplayUniqueId(other.Id, 7), "Other monitor")], names);
        // This guards the check above: if the card's name were also Generic monitor, the name swap
        // could not be seen.
        Assert.NotEqual("Generic monitor", cardDisplay.Name);
    }

    [Fact]
    public void IdentifyGivesEachCloneGroupOneWindow_NamedByItsDisplay_ItsCombinedName_OrANumberedCaption()
    {
        var (adapters, cardDisplay) = Card();
        // Clone group 1 holds the card display, both members of group 2 carry Wall, and group 3
        // mixes Wall with no combined name. Five monitors form three groups and get one window
        // each.
        Monitor[] monitors =
        [
            new("Generic monitor", (uint)cardDisplay.Id, 7, CloneGroupId: 1),
            new("Left", 200, 7, CloneGroupId: 2, CombinedGroupName: "Wall"),
            new("Right", 201, 7, CloneGroupId: 2, CombinedGroupName: "Wall"),
            new("Top", 300, 7, CloneGroupId: 3, CombinedGroupName: "Wall"),
            new("Bottom", 301, 7, CloneGroupId: 3),
        ];

        var groups = Display.DisplayIdentify.CreateWindowGroups(_services, monitors, adapters).Select(g => g.Group).ToList();

        Assert.Equal(3, groups.Count);
        Assert.Equal(cardDisplay.Name, groups[0].GroupName);
        Assert.Equal("Wall", groups[1].GroupName);
        // Group 3's members don't share a combined name, so neither the card name nor Wall applies
        // and the caption resource formatted with 1 is expected.
        Assert.Equal(_services.Resources.GetString(ZALSAREL.Resources.TranslationIds.DisplayIdentify_GroupIdentifyCaption, "1"), groups[2].GroupName);
        // Within a group the displays keep the order they were given in, and the last one carries
        // IsLast.
        Assert.Equal(["Top", "Bottom"], groups[2].Displays.Select(d => d.Name));
        Assert.True(groups[2].Displays.Last().IsLast);
    }
}
