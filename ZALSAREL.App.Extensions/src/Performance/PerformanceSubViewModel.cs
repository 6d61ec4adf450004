using CommunityToolkit.Mvvm.ComponentModel;
using ZALSAREL.App.Navigation;

namespace ZALSAREL.App.Extensions.Performance;

/// <summary>
/// Base of the Performance sub-pages' view models: the page hands its <see cref="PerformanceContext"/>
/// as the navigation parameter; opened on its own, a sub-page makes one.
/// </summary>
public abstract partial class PerformanceSubViewModel<T>(IServiceProvider services) : NavigationViewModel<T>(services)
    where T : class
{
    [ObservableProperty]
    public partial PerformanceContext? Context { get; set; }

    partial void OnContextChanged(PerformanceContext? value) => ContextChanged(value);

    protected virtual void ContextChanged(PerformanceContext? value)
    {
    }

    public override void OnNavigatingTo(object? parameter = null)
    {
        base.OnNavigatingTo(parameter);
        Context = parameter as PerformanceContext ?? Context ?? new PerformanceContext(Services);
    }
}
