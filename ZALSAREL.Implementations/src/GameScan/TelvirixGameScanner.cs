/*
 * Scans for installed games through a TELVIRIX manager and mirrors the results into an observable
 * collection of profiles. ScanAsync runs one scan at a time across all instances, reports the
 * scanning status before and after, and turns each detected game that has a non-blank executable
 * path into a profile. An existing profile with the same Id is replaced in place. After a scan
 * that was not cancelled, profiles whose Id was not reported are removed. A scan the user did not
 * start is skipped once any scan has completed, until ResetState clears that flag and the
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZALSAREL.Logging;
using ZALSAREL.Settings;

using TELVIRIX;
using TELVIRIX.Common;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Runtime.Versioning;

namespace ZALSAREL.GameScan;

public class TelvirixGameScanner : IGameScanner, IDisposable
{
    public TelvirixGameScanner(IServiceProvider services)
    {
        DetectedProfiles = [];

        _isScanningSubject = new Subject<bool>();
        _logger = services.GetLogger<TelvirixGameScanner>();
    }

    public ObservableCollection<IProfileInfo> DetectedProfiles { get; }

    public bool IsScanning { get; private set; } = false;

    public IObservable<bool> ScanStatusChanged => _isScanningSubject.AsObservable();

    public async Task ScanAsync(bool activatedByUser, CancellationToken cancelToken)
    {
        if (!activatedByUser)
        {
            // An automatic scan runs at most once; a user-started scan always proceeds past this
            // point.
            if (_oneTimeScanCompleted) return;
        }

        // The semaphore is static, so callers on every instance queue here; a cancelled token
        // makes this wait throw before the status is raised.
        await _semaphore.WaitAsync(cancelToken);

        SetScanningStatus(true);

        var telvirix = CreateTelvirix();
        var detectedIds = new List<int>();

        try
        {
            await foreach (var game in telvirix.DetectGamesAsync(cancelToken))
            {
                // After breaking out here the removal step below is skipped, because the partial
                // Id list would drop profiles that were simply not reached yet.
                if (cancelToken.IsCancellationRequested)
                {
                    _logger.LogInformation("TELVIRIX Scan aborted.");
                    break;
                }

                // Skipped games are not added to detectedIds either, so an earlier profile with
                // this Id is removed at the end of an uncancelled scan.
                if (string.IsNullOrWhiteSpace(game.ExecutableLocation))
                {
                    continue;
                }

                AddOrUpdateDetectedProfile(game);
                detectedIds.Add(game.TitleId);
            }

            if (!cancelToken.IsCancellationRequested)
            {
                RemoveNoLongerExistingProfiles(detectedIds);
            }

            // This is set even when the loop stopped early on cancellation, as long as no
            // exception escaped.
            _oneTimeScanCompleted = true;
        }
        finally
        {
            _semaphore.Release();

            SetScanningStatus(false);
        }
    }

    private void RemoveNoLongerExistingProfiles(List<int> detectedIds)
    {
        // ToList takes the matches first, since removing from the collection while enumerating it
        // would throw.
        var toRemove = DetectedProfiles.Where(profile => !detectedIds.Contains(profile.Id)).ToList();

        foreach (var item in toRemove)
        {
            DetectedProfiles.Remove(item);
        }
    }

    private void AddOrUpdateDetectedProfile(GameInfo detected)
    {
        // ExecutableLocations uses the reported list when it has items, otherwise a one-item list
        // of ExecutableLocation, otherwise an empty list. CategoryTags is Game only for
        // AppType.Universal, and App for any other type.
        var newProfile = new ProfileMetadata
        {
            Id = detected.TitleId,
            Name = detected.TitleName,
            ExePath = detected.ExecutableLocation,
            ExecutableLocations = detected.ExecutableLocations?.Count > 0 ? detected.ExecutableLocations : detected.ExecutableLocation is null ? [] : [detected.ExecutableLocation],
            InstallRootPath = detected.InstallRootPath,
            CoverAssetPath = detected.CoverImageLocation,
            IconBitmap = GetAppIcon(detected.ExecutableLocation),
            CategoryTags = detected.AppType.Equals(AppType.Universal) ? AppTags.Game : AppTags.App
        };

        // If no entry has this Id, or the match is not a ProfileMetadata, the new profile is
        // appended instead.
        var existingProfile = DetectedProfiles.FirstOrDefault(f => f.Id == detected.TitleId) as ProfileMetadata;
        if (existingProfile is null)
        {
            DetectedProfiles.Add(newProfile);

            return;
        }

        var index = DetectedProfiles.IndexOf(existingProfile);
        // Assigning by index keeps the profile's position and raises a single Replace notification
        // rather than a Remove followed by an Add.
        DetectedProfiles[index] = newProfile;
    }

    public void ResetState()
    {
        _oneTimeScanCompleted = false;
        DetectedProfiles.Clear();
    }

    private void SetScanningStatus(bool isScanning)
    {
        IsScanning = isScanning;
        _isScanningSubject.OnNext(isScanning);
    }

    /// <summary>
    /// Returns the executable's first icon at 256 pixels as PNG bytes, or null for a blank path, a
    /// missing icon, or any error, which is logged.
    /// </summary>
    private byte[] GetAppIcon(string executableLocation)
    {
        byte[] iconBytes = null;

        try
        {
            if (string.IsNullOrWhiteSpace(executableLocation))
            {
                return null;
            }

            using var icon = Icon.ExtractIcon(executableLocation, 0, 256);

            if (icon is null)
            {
                return null;
            }

#pragma warning disable CA1416
            using var bmp = icon.ToBitmap();

            using var ms = new MemoryStream();

            bmp.Save(ms, ImageFormat.Png);

            iconBytes = ms.ToArray();
#pragma warning restore CA1416
        }
        catch (Exception ex)
        {
            _logger.LogError("Unable to extract app icon", ex);
        }

        return iconBytes;
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Only the status subject is disposed, and repeated calls do nothing once _disposed is set.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if(_disposed)
        {
            return;
        }

        if(disposing)
        {
            _isScanningSubject.Dispose();
        }
        _disposed = true;
    }

    private static TELVIRIXManager CreateTelvirix()
    {
        // A new manager is created for each scan, using the Prod environment, logging turned off,
        // and AppData storage.
        return new TELVIRIXManager(new TelvirixConfiguration(TELVIRIXEnvironment.Prod, LoggerLevel.OFF, TELVIRIXStorageLocation.AppData));
    }

    /// <summary>
    /// Static, so the one-at-a-time rule holds across every scanner instance.
    /// </summary>
    private static readonly SemaphoreSlim _semaphore = new(1, 1);

    private readonly Subject<bool> _isScanningSubject;
    private bool _oneTimeScanCompleted = false;
    private readonly ILogger _logger;
    private bool _disposed = false;
}
