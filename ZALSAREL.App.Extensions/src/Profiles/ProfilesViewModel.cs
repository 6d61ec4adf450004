/*
 * Mirrors the profiles of the profiles state as a list of item view models, filtered by the
 * ShowHidden setting. The whole list is rebuilt when the state's collection changes, when the
 * setting flips, or when an item is hidden or shown. Collection changes and the scanning flag are
 * both queued on the dispatcher before they touch bound properties. Items save their edits through
 * the all-profiles settings, while scans and removals go to the state.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Navigation;
using ZALSAREL.GameScan;
using ZALSAREL.Logging;
using ZALSAREL.Resources;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Profiles;

/// <summary>
/// The Profiles page: the games and apps of <see cref="IProfilesState"/>, kept in step with it,
/// and the scan that finds them. Hidden profiles are listed only while
/// <see cref="ProfilesUserSettingsData.ShowHidden"/> is on.
/// </summary>
public sealed partial class ProfilesViewModel : NavigationViewModel<ProfilesViewModel>
{
    private readonly IProfilesState _state;
    private readonly IUserSettings<AllProfilesMetadataUserSettingsData> _profilesSettings;
    private readonly IUserSettings<ProfilesUserSettingsData> _settings;

    public ProfilesViewModel(IServiceProvider services) : base(services)
    {
        _state = services.GetRequiredService<IProfilesState>();
        _profilesSettings = services.GetUserSettings<AllProfilesMetadataUserSettingsData>();
        _settings = services.GetUserSettings<ProfilesUserSettingsData>();
        ((INotifyCollectionChanged)_state.Profiles).CollectionChanged += (_, _) => Dispatcher.Enqueue(Repopulate);
        // The scanning flag is queued on the dispatcher too, so IsScanning is only set from there.
        _state.IsScanning.Subscribe(scanning => Dispatcher.Enqueue(() => IsScanning = scanning));
        // Fills the list once at construction; later changes arrive through the two handlers
        // above.
        Repopulate();
    }

    public ObservableCollection<ProfileItemViewModel> Profiles { get; } = [];

    private bool _isScanning;

    public bool IsScanning
    {
        get => _isScanning;
        private set => SetProperty(ref _isScanning, value);
    }

    public bool ShowHidden
    {
        get => _settings.Data.ShowHidden;
        set
        {
            // The same value returns early, which skips the save, the telemetry and the rebuild.
            if (ShowHidden == value)
            {
                return;
            }

            // Saved before the notifications, so ShowHiddenText and Repopulate read the new value.
            _settings.ModifyData(data => data.ShowHidden = value);
            Telemetry.Write(TelemetryEvent.Profiles_ShowHidden, TelemetryStatus.Value, value);
            OnPropertyChanged();
            OnPropertyChanged(nameof(ShowHiddenText));
            Repopulate();
        }
    }

    public string ShowHiddenText => Resources.GetString(ShowHidden ? TranslationIds.Profiles_ShowHidden_ToolTipText_Hide : TranslationIds.Profiles_ShowHidden_ToolTipText_Show);

    public string ScanText => Resources.GetString(TranslationIds.Profiles_ButtonsMenu_Scanning_Label);

    [RelayCommand]
    private async Task Scan()
    {
        Telemetry.Write(TelemetryEvent.Profiles_Scan, TelemetryStatus.Started);
        await _state.StartProfileScanAsync(activatedByUser: true);
    }

    internal void Repopulate()
    {
        // Rebuilds rather than diffs. Every item is a new instance, so per-item state such as
        // RenameText or the cached images starts over.
        Profiles.Clear();
        // For example, with ShowHidden off and profiles A, B (hidden) and C, the list holds A and
        // C.
        foreach (IProfileInfo profile in _state.Profiles.Where(p => ShowHidden || !p.IsHidden))
        {
            Profiles.Add(new ProfileItemViewModel(profile, this));
        }
    }

    /// <summary>
    /// The profiles of <see cref="IProfilesState"/> are the ones its settings hold, so a change
    /// made to one of them is saved with those settings.
    /// </summary>
    internal void SaveProfile(Action change) => _profilesSettings.ModifyData(_ => change());

    internal void RemoveCustomProfile(string profileName)
    {
        // The name is logged first, then removal is left to the state.
        Telemetry.Write(TelemetryEvent.Profiles_RemoveCustomProfile, TelemetryStatus.Value, profileName);
        _state.RemoveCustomProfile(profileName);
    }
}
