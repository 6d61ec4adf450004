using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Reactive;
using ZALSAREL.Settings;

namespace ZALSAREL.GameScan;

/// <summary>
/// The profiles the Profiles page lists: the games the scanner finds and the apps the user adds.
/// They are kept in <see cref="AllProfilesMetadataUserSettingsData"/>, so the last known list is
/// there at startup before the first scan ends, and the user's choices on a scanned profile (name,
/// favourite, hidden, enabled) outlive later scans.
/// </summary>
public class ProfilesState : IProfilesState, IAsyncStartup
{
    private readonly IGameScanner _scanner;
    private readonly IUserSettings<AllProfilesMetadataUserSettingsData> _settings;
    private readonly ObservableCollection<IProfileInfo> _profiles = [];
    private readonly ValueSubject<bool> _isScanning = new(false);

    public ProfilesState(IServiceProvider services)
    {
        _scanner = services.GetRequiredService<IGameScanner>();
        _settings = services.GetUserSettings<AllProfilesMetadataUserSettingsData>();
        Profiles = new ReadOnlyObservableCollection<IProfileInfo>(_profiles);
        _scanner.ScanStatusChanged.Subscribe(_isScanning);
    }

    public ReadOnlyObservableCollection<IProfileInfo> Profiles { get; }

    public IValueObservable<bool> IsScanning => _isScanning;

    public Task RunStartupAsync()
    {
        foreach (ProfileMetadata profile in _settings.Data.Profiles)
        {
            _profiles.Add(profile);
        }

        return StartProfileScanAsync();
    }

    public async Task StartProfileScanAsync(bool activatedByUser = false)
    {
        await _scanner.ScanAsync(activatedByUser, CancellationToken.None);

        // Scanned profiles that the scan no longer finds go; the ones the user added stay.
        foreach (IProfileInfo gone in _profiles.Where(p => !IsUserAdded(p) && _scanner.DetectedProfiles.All(d => d.Id != p.Id)).ToList())
        {
            _profiles.Remove(gone);
        }

        foreach (IProfileInfo detected in _scanner.DetectedProfiles)
        {
            ProfileMetadata profile = new(detected);
            IProfileInfo? known = _profiles.FirstOrDefault(p => !IsUserAdded(p) && p.Id == detected.Id);
            if (known is null)
            {
                _profiles.Add(profile);
                continue;
            }

            profile.CustomName = known.CustomName;
            profile.IsFavorite = known.IsFavorite;
            profile.IsHidden = known.IsHidden;
            profile.IsEnabled = known.IsEnabled;
            _profiles[_profiles.IndexOf(known)] = profile;
        }

        Save();
    }

    public void AddCustomProfile(string filepath, string filename)
    {
        _profiles.Add(new ProfileMetadata(filename, filepath));
        Save();
    }

    public void RemoveCustomProfile(string profileName)
    {
        foreach (IProfileInfo profile in _profiles.Where(p => IsUserAdded(p) && p.Name == profileName).ToList())
        {
            _profiles.Remove(profile);
        }

        Save();
    }

    /// <summary>
    /// Empties the list and lets the next automatic scan run again.
    /// </summary>
    public void ResetState()
    {
        _scanner.ResetState();
        _profiles.Clear();
    }

    /// <summary>
    /// A profile that AddCustomProfile made (ProfileMetadata tags it CustomUserAddedApp).
    /// </summary>
    private static bool IsUserAdded(IProfileInfo profile)
        => profile.IsCustomProfile || profile.CategoryTags.HasFlag(AppTags.CustomUserAddedApp);

    private void Save()
    {
        _settings.ModifyData(data =>
        {
            data.Profiles.Clear();
            data.Profiles.UnionWith(_profiles.OfType<ProfileMetadata>());
        });
        _settings.SaveChanges();
    }
}
