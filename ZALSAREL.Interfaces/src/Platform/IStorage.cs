/*
 * Named-item storage rooted at a Uri: existence checks, hashing, loading as a stream or text,
 * plain and encrypted text stores, removal, and watchers that report a timestamp, a StorageAction
 * and a string for each event.
 */
using System;

namespace ZALSAREL.Platform
{
    public interface IStorage
    {
        Uri Uri { get; }

        IDisposable CreateWatcher(string name, Action<DateTime, StorageAction, string> action);

        bool Exists(string name);

        byte[] GetHash(string name, bool decrypt = true);

        System.IO.Stream Load(string name);

        string LoadAsString(string name);

        void Store(string name, string text);

        string LoadEncryptedAsString(string name);

        void StoreEncrypted(string name, string text);

        void Remove(string name);
    }

    public enum StorageAction
    {
        Created,
        Deleted,
        Modified
    }
}
