/*
 * Starts a watch on a path and optional file name; the callback receives a time, an action and a
 * string.
 */
using System;
using System.Reactive;

namespace ZALSAREL.Platform
{
    public interface IDirectoryWatcher
    {
        IDisposable CreateWatcher(Action<DateTime, StorageAction, string> action, string pathName, string fileName = null);
    }
}
