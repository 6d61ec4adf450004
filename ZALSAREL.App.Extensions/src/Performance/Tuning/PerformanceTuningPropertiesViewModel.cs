using System.ComponentModel;
using ZALSAREL.App.Extensions.Common;
using ZALSAREL.DeviceControl;

namespace ZALSAREL.App.Extensions.Performance.Tuning;

/// <summary>
/// The overclocking and fan properties of one adapter on the tuning page; shown while its adapter is
/// the chosen one.
/// </summary>
public class PerformanceTuningPropertiesViewModel : BaseViewModel
{
    public PerformanceTuningPropertiesViewModel(PerformanceAdapterViewModel adapter)
    {
        Adapter = adapter;
        adapter.PropertyChanged += OnAdapterPropertyChanged;
        foreach (var property in WritableProperties)
        {
            property.PropertyChanged += OnTuningPropertyChanged;
        }
    }

    public PerformanceAdapterViewModel Adapter { get; }

    public bool IsActivated => Adapter.IsActive;

    public IEnumerable<PerformancePropertyGroupViewModel> PropertyGroups
        => Adapter.PropertyGroups.Where(g => g.Id is DevicePropertyGroupId.Overclocking or DevicePropertyGroupId.Fan);

    public IEnumerable<DeviceWritablePropertyViewModel> WritableProperties => PropertyGroups.SelectMany(g => g).OfType<DeviceWritablePropertyViewModel>();

    /// <summary>True while a changed value waits to be applied or discarded.</summary>
    public bool IsModified => WritableProperties.Any(p => p.IsModified);

    /// <summary>Writes the changed values to the card and keeps them as the adapter's tuning.</summary>
    public void ApplyChanges(PerformanceTuningState state)
    {
        var changed = WritableProperties.Where(p => p.IsModified).ToArray();
        foreach (var property in changed)
        {
            property.ApplyValue();
        }

        state.Keep(Adapter.PersistentId, changed.Select(p => p.Property));
    }

    /// <summary>Drops the changed values; the card's values show again.</summary>
    public void DiscardChanges()
    {
        foreach (var property in WritableProperties)
        {
            property.RefreshValue(true);
        }
    }

    /// <summary>Puts the card's tuning back to its defaults and forgets the kept tuning.</summary>
    public void ResetSettings(PerformanceTuningState state)
    {
        foreach (var group in Adapter.GraphicsAdapter.PropertyGroups.Where(g => g.Id is DevicePropertyGroupId.Overclocking or DevicePropertyGroupId.Fan))
        {
            group.ResetAllProperties();
        }

        DiscardChanges();
        state.Forget(Adapter.PersistentId);
    }

    private void OnAdapterPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(PerformanceAdapterViewModel.IsActive))
        {
            OnPropertyChanged(nameof(IsActivated));
        }
    }

    private void OnTuningPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(DeviceWritablePropertyViewModel.IsModified))
        {
            OnPropertyChanged(nameof(IsModified));
        }
    }
}
