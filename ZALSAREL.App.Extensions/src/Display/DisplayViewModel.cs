/*
 * Builds the Display page's shared state once, in the constructor. It copies the adapters from the
 * graphics controller, wraps each active display as an item numbered in adapter order, and shows
 * the first of them. The Identify command asks the display manager for the active displays when it
 * runs. Both navigation commands pass this same instance to their sub-page, so the sub-pages work
 * on the same Displays and ActiveDisplay.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Display.Combined;
using ZALSAREL.App.Extensions.Display.Individual;
using ZALSAREL.App.Navigation;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Platform;
using ZALSAREL.Resources;
using ZALSAREL.Threading;

namespace ZALSAREL.App.Extensions.Display;

/// <summary>
/// The Display page: the card's adapters and their active displays, the one shown, and the
/// individual and combined sub-pages that share them.
/// </summary>
public sealed partial class DisplayViewModel : NavigationViewModel<DisplayViewModel>
{
    public DisplayViewModel(IServiceProvider services) : base(services)
    {
        // ToArray copies the adapter list while inside Access, and the rest of the class reads
        // this copy.
        GraphicsAdapters = services.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(gc => gc.Adapters.ToArray());
        var displays = GraphicsAdapters.SelectMany(adapter => adapter.Displays.Where(display => display.IsActive).Select(display => (adapter, display)));
        // The index counts active displays across all adapters in order. For example, two adapters
        // with 2 and 1 active displays give items 0, 1 and 2.
        Displays = [.. displays.Select((x, index) => new DisplayItemViewModel(this, x.adapter, x.display, index))];
        // This is null when no display is active.
        ActiveDisplay = Displays.FirstOrDefault();
    }

    public IReadOnlyList<IGraphicsAdapter> GraphicsAdapters { get; }

    public ObservableCollection<DisplayItemViewModel> Displays { get; }

    [ObservableProperty]
    public partial DisplayItemViewModel? ActiveDisplay { get; set; }

    /// <summary>The displays that can be part of a combined display.</summary>
    public IEnumerable<DisplayItemViewModel> CombinableDisplays => Displays.Where(d => d.IsCombineDisplaySupported && !d.IsDisplayCombined);

    public new IDispatcher Dispatcher => base.Dispatcher;

    [ObservableProperty]
    public partial bool IsIdentifyEnabled { get; set; } = true;

    public string IdentifyButtonName => Resources.GetString(TranslationIds.Display_ButtonsMenu_Identify_Label);

    /// <summary>
    /// Only the selection flag of each item is cleared; the items stay in Displays.
    /// </summary>
    public void ResetDisplaysSelection() => Displays.ForEach(d => d.IsDisplaySelected = false);

    /// <summary>Shows each active display's name (or its group's) in a small window on it.</summary>
    [RelayCommand]
    private Task Identify()
    {
        var theme = Services.GetRequiredService<IThemeManager>();
        // The displays are taken from the display manager on each call, not from Displays, and
        // filtered again to the active ones.
        var displays = Services.GetRequiredService<IDisplayManager>().GetDisplays().Where(d => d.IsActive);
        return DisplayIdentify.IdentifyAllMonitors(Services, displays, GraphicsAdapters, theme.GetDisplayIdentifyBackgroundColor(), theme.GetDisplayIdentifyBorderColor());
    }

    public string IndividualText => Resources.GetString(TranslationIds.Display_Individual_Text);

    public string CombinedText => Resources.GetString(TranslationIds.Display_Combined_Text);

    /// <summary>
    /// The parameter is this instance, which DisplayIndividualViewModel takes as its Context.
    /// </summary>
    [RelayCommand]
    private Task OpenIndividual() => Navigation.Navigate(typeof(DisplayIndividualPage), this);

    /// <summary>
    /// As with OpenIndividual, the sub-page gets this instance and its displays.
    /// </summary>
    [RelayCommand]
    private Task OpenCombined() => Navigation.Navigate(typeof(DisplayCombinedPage), this);
}
