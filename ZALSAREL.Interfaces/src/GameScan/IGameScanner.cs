/*
 * Scans for apps and games, fills DetectedProfiles, and signals scan state as a bool through
 * ScanStatusChanged; the scanner is disposable.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

namespace ZALSAREL.GameScan;

public interface IGameScanner : IDisposable
{
    ObservableCollection<IProfileInfo> DetectedProfiles { get; }
    bool IsScanning { get; }
    IObservable<bool> ScanStatusChanged { get; }
    Task ScanAsync(bool activatedByUser, CancellationToken cancelToken);
    void ResetState();
}
