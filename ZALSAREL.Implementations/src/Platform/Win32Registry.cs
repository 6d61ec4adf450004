/*
 * Maps each RegistryLocation to a hive and key path in the 64-bit registry view, and reads, lists,
 * writes and watches values there. Each operation opens its key through OpenKey and disposes it
 * when done. Off Windows OpenKey returns null, so GetValue throws, lists come back empty and
 * writes report false. Typed reads pass through Convert, and TryGetValue turns any
 * ZALSARELException from GetValue into false with a default value. Each change subscription runs
 * on its own thread, and all of them are also gathered so that RunShutdown disposes those still
 * open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;

namespace ZALSAREL.Platform;

/// <summary>
/// <see cref="IRegistry"/> over the Windows registry: each <see cref="RegistryLocation"/> is one key.
/// Values named "Name0", "Name1" ... make up the list that GetValues reads for "Name".
/// </summary>
public class Win32Registry : IRegistry, IShutdown
{
    private const string kGpuClassKey = @"SYSTEM\CurrentControlSet\Control\Class\{4d36e968-e325-11ce-bfc1-08002be10318}\0000";

    /// <summary>
    /// GPU and DriverRegistryPath open the same key, and App and CurrentUserApp share a path under
    /// different hives.
    /// </summary>
    private static readonly Dictionary<RegistryLocation, (RegistryHive Hive, string Path)> Locations = new()
    {
        [RegistryLocation.App] = (RegistryHive.LocalMachine, $@"SOFTWARE\{AppInformation.kAppName}"),
        [RegistryLocation.CurrentUserApp] = (RegistryHive.CurrentUser, $@"SOFTWARE\{AppInformation.kAppName}"),
        [RegistryLocation.CPU] = (RegistryHive.LocalMachine, @"HARDWARE\DESCRIPTION\System\CentralProcessor\0"),
        [RegistryLocation.GPU] = (RegistryHive.LocalMachine, kGpuClassKey),
        [RegistryLocation.OS] = (RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Windows NT\CurrentVersion"),
        [RegistryLocation.DriverRegistryPath] = (RegistryHive.LocalMachine, kGpuClassKey),
        [RegistryLocation.EnduranceGaming] = (RegistryHive.LocalMachine, @"SOFTWARE\Intel\EG"),
        [RegistryLocation.WindowsUninstall] = (RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"),
        [RegistryLocation.GpuMemory] = (RegistryHive.LocalMachine, @"SYSTEM\CurrentControlSet\Control\GraphicsDrivers\MemoryManager"),
        [RegistryLocation.Accessibility] = (RegistryHive.CurrentUser, @"SOFTWARE\Microsoft\Accessibility"),
        [RegistryLocation.DCA] = (RegistryHive.LocalMachine, $@"SOFTWARE\{AppInformation.kAppName}\DCA"),
    };

    private readonly CompositeDisposable _watchers = new();

    private static RegistryKey? OpenKey(RegistryLocation location, bool writable = false)
    {
        // An unmapped location throws even off Windows, because this check comes before the
        // platform check.
        if (!Locations.TryGetValue(location, out var key))
        {
            throw new RegistryLocationIsInvalidException(location.ToString());
        }
        // Only Windows has a registry: elsewhere every key counts as absent.
        if (!OperatingSystem.IsWindows())
        {
            return null;
        }
        // The base key is disposed on return, while the subkey opened from it keeps its own
        // handle. Opening for writing creates a missing path; opening for reading returns null for
        // it.
        using var hive = RegistryKey.OpenBaseKey(key.Hive, RegistryView.Registry64);
        return writable ? hive.CreateSubKey(key.Path, true) : hive.OpenSubKey(key.Path);
    }

    public T GetValue<T>(RegistryLocation location, string name)
    {
        using var key = OpenKey(location) ?? throw new RegistryPathIsInvalidException(location.ToString());
        var value = key.GetValue(name) ?? throw new RegistryValueNotFoundException(name);
        return Convert<T>(value, name);
    }

    public bool TryGetValue<T>(RegistryLocation location, string name, out T value)
    {
        try
        {
            value = GetValue<T>(location, name);
            return true;
        }
        catch (ZALSARELException)
        {
            value = default!;
            return false;
        }
    }

    public IEnumerable<T> GetValues<T>(RegistryLocation location, string name)
        => GetValuesWithIndex<T>(location, name).Select(x => x.value);

    /// <summary>
    /// Matches value names case-insensitively by prefix and keeps those whose remainder is empty or
    /// an integer. For the name "Res", "Res" gives (null, v), "Res2" gives (2, v), "res10" gives
    /// (10, v), and "ResMode" is skipped. Results follow the registry's name order, not index
    /// order.
    /// </summary>
    public IEnumerable<(int? index, T value)> GetValuesWithIndex<T>(RegistryLocation location, string name)
    {
        using var key = OpenKey(location);
        if (key is null)
        {
            return [];
        }
        // Filled eagerly rather than yielded, so every value is read while the key is still open.
        List<(int?, T)> values = [];
        foreach (var valueName in key.GetValueNames())
        {
            if (!valueName.StartsWith(name, StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }
            var suffix = valueName[name.Length..];
            int? index = int.TryParse(suffix, out var i) ? i : null;
            if (suffix.Length > 0 && index is null)
            {
                continue;
            }
            values.Add((index, Convert<T>(key.GetValue(valueName)!, valueName)));
        }
        return values;
    }

    public bool KeyExists(RegistryLocation location, string name)
    {
        using var key = OpenKey(location);
        using var subKey = key?.OpenSubKey(name);
        // False when the location key or the named subkey is missing, and always false off
        // Windows.
        return subKey is not null;
    }

    public bool SetValue(RegistryLocation location, string name, object value)
    {
        try
        {
            using var key = OpenKey(location, writable: true);
            key?.SetValue(name, value);
            // True only when the key opened and the write went through; off Windows nothing is
            // written.
            return key is not null;
        }
        catch (Exception e) when (e is UnauthorizedAccessException or System.Security.SecurityException or System.IO.IOException)
        {
            return false;
        }
    }

    public bool DeleteValue(RegistryLocation location, string name)
    {
        try
        {
            using var key = OpenKey(location, writable: true);
            // A value that is already absent is not an error: the result is true whenever the key
            // opened.
            key?.DeleteValue(name, throwOnMissingValue: false);
            return key is not null;
        }
        catch (Exception e) when (e is UnauthorizedAccessException or System.Security.SecurityException or System.IO.IOException)
        {
            return false;
        }
    }

    [DllImport("advapi32.dll")]
    private static extern int RegNotifyChangeKeyValue(SafeRegistryHandle hKey, bool watchSubtree, uint notifyFilter, SafeWaitHandle hEvent, bool asynchronous);

    private const uint REG_NOTIFY_CHANGE_NAME = 0x1;
    private const uint REG_NOTIFY_CHANGE_LAST_SET = 0x4;

    /// <summary>
    /// Each subscription waits on its own change event on a pool thread, and re-arms the
    /// notification after each change.
    /// </summary>
    public IObservable<RegistryLocation> GetLocationObservable(RegistryLocation location)
        => Observable.Create<RegistryLocation>(observer =>
        {
            // Opened writable, which creates a missing key, so watching can start before any value
            // exists.
            var key = OpenKey(location, writable: true);
            if (key is null)
            {
                return System.Reactive.Disposables.Disposable.Empty;
            }
            var changed = new AutoResetEvent(false);
            var stop = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                // Each pass arms a one-shot notification for added, removed or changed values of
                // this key only, not its subkeys. Because the call is asynchronous, it returns at
                // once and later signals changed. A nonzero status ends the loop and the thread
                // without notifying the observer.
                while (RegNotifyChangeKeyValue(key.Handle, false, REG_NOTIFY_CHANGE_NAME | REG_NOTIFY_CHANGE_LAST_SET, changed.SafeWaitHandle, true) == 0)
                {
                    // Index 1 is the stop event set on disposal; index 0 is a change.
                    if (WaitHandle.WaitAny([changed, stop]) == 1)
                    {
                        break;
                    }
                    observer.OnNext(location);
                }
            }) { IsBackground = true, Name = $"Registry {location}" };
            thread.Start();
            var subscription = System.Reactive.Disposables.Disposable.Create(() =>
            {
                stop.Set();
                // The thread is joined before the handles it waits on are disposed, so it never
                // touches a closed handle.
                thread.Join();
                key.Dispose();
                changed.Dispose();
                stop.Dispose();
            });
            _watchers.Add(subscription);
            return subscription;
        });

    public void RunShutdown() => _watchers.Dispose();

    private static T Convert<T>(object value, string name)
    {
        // A value already of type T, such as a DWORD read as int, is returned as is.
        if (value is T typed)
        {
            return typed;
        }
        try
        {
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            // Nullable targets convert to their underlying type, and enums go through
            // Enum.ToObject. Everything else uses ChangeType with the invariant culture, so a
            // DWORD 1 read as bool gives true and the string "42" read as int gives 42.
            return target.IsEnum ? (T)Enum.ToObject(target, value) : (T)System.Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }
        catch (Exception e) when (e is InvalidCastException or FormatException or OverflowException)
        {
            throw new RegistryValueIsIncorrectTypeException(name);
        }
    }
}
