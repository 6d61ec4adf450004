/*
 * Holds the profile list and scan state for views: read-only profiles and an observable scanning
 * flag, with calls to run startup, start a scan, add or remove custom profiles, and reset.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ZALSAREL.Reactive;

namespace ZALSAREL.GameScan;

public interface IProfilesState
{
    ReadOnlyObservableCollection<IProfileInfo> Profiles { get; }
    IValueObservable<bool> IsScanning { get; }

    Task RunStartupAsync();
    Task StartProfileScanAsync(bool activatedByUser = false);
    void AddCustomProfile(string filepath, string filename);
    void RemoveCustomProfile(string profileName);
    void ResetState();
}
