/*
 * Builds one tuning-properties view model for each adapter of the current performance context and
 * passes the apply, discard and reset commands on to them. A change to any child's IsModified
 * raises IsApplyPanelVisible, and each command raises it again after running, so the panel shows
 * while any adapter still has a changed value. Apply and reset receive the tuning state, which is
 * fetched from the service provider on every use.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Performance.Tuning;

/// <summary>
/// The tuning page: the overclocking and fan settings of each adapter, changed values applied,
/// discarded or reset to defaults.
/// </summary>
public sealed partial class PerformanceTuningViewModel(IServiceProvider services) : PerformanceSubViewModel<PerformanceTuningViewModel>(services)
{
    /// <summary>
    /// Resolved from the services on every read instead of being held in a field.
    /// </summary>
    private PerformanceTuningState State => Services.GetRequiredService<PerformanceTuningState>();

    public ObservableCollection<PerformanceTuningPropertiesViewModel> AdapterTuningProperties { get; } = [];

    public string ResetSettingsButton => Resources.GetString(TranslationIds.General_ResetSettings_Text);

    public string DiscardButton => Resources.GetString(TranslationIds.General_DiscardChanges_Text);

    public string ApplyChangesButton => Resources.GetString(TranslationIds.General_ApplyChanges_Text);

    /// <summary>The apply panel shows while any adapter has a changed value.</summary>
    public bool IsApplyPanelVisible => AdapterTuningProperties.Any(p => p.IsModified);

    /// <summary>
    /// Rebuilds the list from scratch. A null context, or one with no adapters, leaves the list
    /// empty, and the panel is then hidden.
    /// </summary>
    protected override void ContextChanged(PerformanceContext? value)
    {
        AdapterTuningProperties.Clear();
        foreach (var adapter in value?.Adapters ?? [])
        {
            var properties = new PerformanceTuningPropertiesViewModel(adapter);
            // Without this subscription, edits on an adapter would not show or hide the apply
            // panel.
            properties.PropertyChanged += OnTuningPropertiesChanged;
            AdapterTuningProperties.Add(properties);
        }

        // Raised once after the rebuild, because Clear and Add do not notify IsApplyPanelVisible
        // on their own.
        OnPropertyChanged(nameof(IsApplyPanelVisible));
    }

    [RelayCommand]
    private void ApplyChanges() => ForEachAdapter(p => p.ApplyChanges(State));

    [RelayCommand]
    private void DiscardChanges() => ForEachAdapter(p => p.DiscardChanges());

    /// <summary>Resets the chosen adapter.</summary>
    [RelayCommand]
    private void ResetSettings()
    {
        // Only the first activated adapter is reset. If none is activated, nothing is reset, but
        // the panel is still re-evaluated.
        AdapterTuningProperties.FirstOrDefault(p => p.IsActivated)?.ResetSettings(State);
        OnPropertyChanged(nameof(IsApplyPanelVisible));
    }

    private void ForEachAdapter(Action<PerformanceTuningPropertiesViewModel> action)
    {
        foreach (var properties in AdapterTuningProperties)
        {
            action(properties);
        }

        // Raised once after every adapter has run the action, whether or not any child raised
        // IsModified.
        OnPropertyChanged(nameof(IsApplyPanelVisible));
    }

    private void OnTuningPropertiesChanged(object? sender, PropertyChangedEventArgs e)
    {
        // A child's other property changes are ignored.
        if (e.PropertyName == nameof(PerformanceTuningPropertiesViewModel.IsModified))
        {
            OnPropertyChanged(nameof(IsApplyPanelVisible));
        }
    }
}
