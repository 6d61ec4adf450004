using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.DeviceControl.GPU;

namespace ZALSAREL.App.Extensions.Performance;

/// <summary>
/// The adapters of the Performance page and the one chosen, shared by its metrics and tuning
/// sub-pages. Choosing an adapter activates it and deactivates the others.
/// </summary>
public partial class PerformanceContext : Notifier
{
    public PerformanceContext(IServiceProvider services)
    {
        Services = services;
        var adapters = services.GetRequiredService<IGraphicsControlFactory>().GraphicsController
                               .Access(gc => gc.Adapters.OrderByDescending(a => a.Type).ThenBy(a => a.PersistentId).ToArray());
        Adapters = [.. adapters.Select(a => new PerformanceAdapterViewModel(this, a, services))];
        SelectedAdapter = Adapters.FirstOrDefault();
    }

    public IServiceProvider Services { get; }

    public ObservableCollection<PerformanceAdapterViewModel> Adapters { get; }

    public bool HasMoreThanOneGpu => Adapters.Count > 1;

    [ObservableProperty]
    public partial PerformanceAdapterViewModel? SelectedAdapter { get; set; }

    partial void OnSelectedAdapterChanged(PerformanceAdapterViewModel? value)
    {
        foreach (var adapter in Adapters)
        {
            adapter.IsActive = adapter == value;
        }
    }
}
