using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Navigation;
using ZALSAREL.DeviceControl;
using ZALSAREL.Platform;
using ZALSAREL.Resources;
using ZALSAREL.Windowing;

namespace ZALSAREL.App.Extensions.Display.Combined;

/// <summary>
/// The combined-display sub-page: the displays that are combined and those that can be; the
/// Display page hands its <see cref="DisplayViewModel"/> as the navigation parameter.
/// </summary>
public sealed partial class DisplayCombinedViewModel(IServiceProvider services) : NavigationViewModel<DisplayCombinedViewModel>(services)
{
    [ObservableProperty]
    public partial DisplayViewModel? Context { get; set; }

    public IEnumerable<DisplayItemViewModel> CombinedDisplays => Context?.Displays.Where(d => d.IsDisplayCombined) ?? [];

    public override void OnNavigatingTo(object? parameter = null)
    {
        base.OnNavigatingTo(parameter);
        Context = parameter as DisplayViewModel ?? Context ?? Services.GetRequiredService<DisplayViewModel>();
        OnPropertyChanged(nameof(CombinedDisplays));
    }

    public string CreateCombinedDisplayText => Resources.GetString(TranslationIds.Display_CombineDisplay_CreateCombineDisplay_Text);

    /// <summary>Opens the dialog that combines the selected displays under a generated name.</summary>
    [RelayCommand]
    private async Task CreateCombinedDisplay()
    {
        using var dialogViewModel = new CreateCombinedDisplayDialogViewModel(Context!, Services.GetRequiredService<IDisplayNameProvider>().GenerateCombinedDisplayName());
        Combine(dialogViewModel, await Services.GetRequiredService<IDialog>().ShowDialogAsync(new CombinedDisplayDialog(dialogViewModel)));
    }

    /// <summary>
    /// The dialog's answer: applied with displays that can be combined, each selected display joins
    /// the combination and enables it through its combined-display group; the page then lists it.
    /// </summary>
    public void Combine(CombinedDisplayDialogViewModel dialog, DialogResult answer)
    {
        if (answer != DialogResult.Primary || !dialog.IsApplyButtonEnabled)
        {
            return;
        }

        foreach (var display in dialog.SelectedDisplays)
        {
            var combine = display.GraphicsDisplay.PropertyGroups.GetPropertyGroup(DevicePropertyGroupId.DisplayCombine);
            combine.GetWritableProperty(DevicePropertyId.DisplayCombine_DisplayChildSelectionOperation).Value = DisplayConstants.CombineDisplayDisplayChildOperation.Add;
            combine.GetWritableProperty(DevicePropertyId.DisplayCombine_DisplayOperation).Value = DisplayConstants.CombinedDisplayOperation.Enable;
        }

        OnPropertyChanged(nameof(CombinedDisplays));
    }
}
