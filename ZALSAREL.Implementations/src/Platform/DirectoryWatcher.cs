using System;
using System.Collections.Generic;
using System.IO;

namespace ZALSAREL.Platform;

/// <summary>
/// File system watchers for a folder (optionally one file in it); the action gets the time, the
/// kind of change and the full path. Watchers still open at shutdown are closed.
/// </summary>
public class DirectoryWatcher : IDirectoryWatcher, IShutdown
{
    private readonly List<FileSystemWatcher> _watchers = [];

    public IDisposable CreateWatcher(Action<DateTime, StorageAction, string> action, string pathName, string fileName = null)
    {
        var watcher = new FileSystemWatcher(pathName, fileName ?? "*")
        {
            NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite | NotifyFilters.Size,
        };
        watcher.Created += (_, e) => action(DateTime.Now, StorageAction.Created, e.FullPath);
        watcher.Deleted += (_, e) => action(DateTime.Now, StorageAction.Deleted, e.FullPath);
        watcher.Changed += (_, e) => action(DateTime.Now, StorageAction.Modified, e.FullPath);
        watcher.Renamed += (_, e) =>
        {
            action(DateTime.Now, StorageAction.Deleted, e.OldFullPath);
            action(DateTime.Now, StorageAction.Created, e.FullPath);
        };
        watcher.EnableRaisingEvents = true;
        lock (_watchers)
        {
            _watchers.Add(watcher);
        }
        return System.Reactive.Disposables.Disposable.Create(() =>
        {
            lock (_watchers)
            {
                _watchers.Remove(watcher);
            }
            watcher.Dispose();
        });
    }

    public void RunShutdown()
    {
        lock (_watchers)
        {
            _watchers.ForEach(w => w.Dispose());
            _watchers.Clear();
        }
    }
}
