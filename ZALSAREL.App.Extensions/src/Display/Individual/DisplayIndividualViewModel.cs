using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Navigation;

namespace ZALSAREL.App.Extensions.Display.Individual;

/// <summary>
/// The individual-display sub-page: the Display page hands its <see cref="DisplayViewModel"/> as
/// the navigation parameter; opened on its own, the sub-page makes one.
/// </summary>
public sealed partial class DisplayIndividualViewModel(IServiceProvider services) : NavigationViewModel<DisplayIndividualViewModel>(services)
{
    [ObservableProperty]
    public partial DisplayViewModel? Context { get; set; }

    public override void OnNavigatingTo(object? parameter = null)
    {
        base.OnNavigatingTo(parameter);
        Context = parameter as DisplayViewModel ?? Context ?? Services.GetRequiredService<DisplayViewModel>();
    }
}
