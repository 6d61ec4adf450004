/*
 * Loads a settings object of a given type from storage, saves changes to it, and tells listeners
 * which properties changed. The constructor reads the encrypted store first. If that fails it
 * reads a plain JSON file of the same name and deletes it after reading. If both fail it starts
 * from defaults. ModifyData and the external-change callback compare a second copy of the data
 * with the live object by reflection. Each property that differs is either announced or copied
 * onto the live object. Disposing or turning monitoring off releases the storage watcher.
 */
using DSAIntegration.DSA;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace ZALSAREL.Settings
{
    /// <summary>
    /// Wraps one settings data type. Data is loaded once, before the base class is built, and is
    /// then held by the base class.
    /// </summary>
    public class UserSettings<TUserSettingsData> : UserSettings, IUserSettings<TUserSettingsData> where TUserSettingsData : class, IUserSettingsData, new()
    {
        private IDisposable? _fileWatcher;

        public UserSettings(IServiceProvider services) : base(services, LoadUserSettingsDataFromStorageLocation(services))
        {
        }

        /// <summary>
        /// Narrows the base class's untyped data back to the type passed to the constructor.
        /// </summary>
        public TUserSettingsData Data => (TUserSettingsData)base.Data;

        [UnconditionalSuppressMessage("AOT", "IL2075:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "UserSettings types are preserved and their properties are accessed safely.")]
        private PropertyInfo[] Properties => _properties ??= Data.GetType().GetProperties();
        private PropertyInfo[]? _properties = null;

        protected override ILogger GetLogger()
        {
            return Services.GetLogger<UserSettings<TUserSettingsData>>();
        }
        protected override void Dispose(bool disposing)
        {
            // Only a call with disposing set releases the watcher and calls the base class; a call
            // without it does neither.
            if (!disposing) return;

            Disposable.Dispose(ref _fileWatcher);

            base.Dispose(disposing);
        }

        /// <summary>
        /// Works out the storage name from the data type alone, so every instance for one type
        /// reads and writes the same entry.
        /// </summary>
        public static TUserSettingsData LoadUserSettingsDataFromStorageLocation(IServiceProvider services)
        {
            IStorage storage = services.GetRequiredService<IStorage>();
            string storageName = CreateStorageName(typeof(TUserSettingsData));

            return LoadUserSettingsDataFromStorageLocation(services, storage, storageName);
        }

        private static TUserSettingsData LoadUserSettingsDataFromStorageLocation(IServiceProvider services, IStorage storage, string storageName)
        {
            // With this flag false, the encrypted entry is always tried, and a plain JSON file is
            // deleted once it has been read.
            bool usePlainTextDataFiles = false;

            TUserSettingsData? data = LoadUserSettingsDataFromStorage(storage, storageName, usePlainTextDataFiles);

            // Fallback to plain loading for any migration or removal of text data file
            data ??= LoadUserSettingsDataFromPlainFile(storage, storageName, usePlainTextDataFiles);

            // if nothing was found, create some fresh data
            data ??= new TUserSettingsData();

            // Loaded runs on every result, fresh defaults included, before the object is handed
            // out.
            data.Loaded(services);

            return data;
        }

        private static TUserSettingsData? LoadUserSettingsDataFromStorage(IStorage storage, string storageName, bool usePlainTextDataFiles)
        {
            if (usePlainTextDataFiles) return null;

            // Any failure, such as decryption or malformed JSON, counts as "not found" so the next
            // source is tried.
            try
            {
                if (!storage.Exists(storageName)) return null;
                string json = storage.LoadEncryptedAsString(storageName);

                return DeserializeData(json);
            }
            catch
            {
                return null;
            }
        }

        private static TUserSettingsData? LoadUserSettingsDataFromPlainFile(IStorage storage, string storageName, bool usePlainTextDataFiles)
        {
            try
            {
                // A name such as prefs.dat becomes prefs.json. A name without ".dat" stays as it
                // is, so the same name is probed again.
                string plainTextDataName = storageName.Replace(".dat", ".json");
                if (!storage.Exists(plainTextDataName)) return null;

                string json = storage.LoadAsString(plainTextDataName);
                var data = DeserializeData(json);

                // Removing the file is inside the try, so if Remove throws, the data that was read
                // is dropped and null is returned.
                if (!usePlainTextDataFiles) storage.Remove(plainTextDataName);
                return data;
            }
            catch
            {
                return null;
            }
        }

        protected override string SerializeData()
        {
            return JsonSerializer.Serialize(Data, DataType, UserSettingsJsonSerializerContext.Default);
        }

        private static TUserSettingsData? DeserializeData(string json)
        {
            // A JSON "null" literal also deserializes to null, and callers treat that like no
            // data.
            if (json is null)
            {
                return null;
            }
            else
            {
                return (TUserSettingsData?)JsonSerializer.Deserialize(json, typeof(TUserSettingsData), UserSettingsJsonSerializerContext.Default);
            }
        }

        public override void MonitorExternalChanges(bool enable)
        {
            if (enable)
            {
                // Enabling twice keeps the first watcher rather than adding a second one.
                if (_fileWatcher is not null) return;

                _fileWatcher = Storage.CreateWatcher(this.StorageName, UpdateFromExternalChanges);
            }
            else
            {
                Disposable.Dispose(ref _fileWatcher);
            }
        }

        public void ModifyData(Action<TUserSettingsData> action)
        {
            // Round-tripping through JSON gives a snapshot detached from Data, so the action's
            // edits cannot reach it. If the snapshot comes back null, defaults are used instead.
            var compareData = DeserializeData(SerializeData()) ?? new TUserSettingsData();

            action(Data);
            this.SaveChanges();
            // Runs after the save, so listeners see values that are already stored. The value
            // argument is ignored, and only names are announced.
            CompareAndUpdateProperties(compareData, (propName, _) => NotifyPropertyChanged(propName));
        }

        private void CompareAndUpdateProperties(TUserSettingsData compareData, Action<string, object?> onChangedAction)
        {
            Properties.ForEach(p =>
            {
                if (!p.CanWrite) return; // Skip read only properties

                string propertyName = p.Name;
                object? newValue = p.GetValue(compareData);
                object? oldValue = this[propertyName];

                // Strings are IEnumerable but are compared whole with Equals. Other sequences are
                // compared element by element, so two separate lists holding 1,2 count as equal.
                if (p.PropertyType != typeof(string) && typeof(System.Collections.IEnumerable).IsAssignableFrom(p.PropertyType))
                {
                    // A null sequence counts as empty, so null versus empty raises
                    // no change.
                    var enumNewValue = (newValue as System.Collections.IEnumerable)?.Cast<object>() ?? Array.Empty<object>();
                    var enumOldValue = (oldValue as System.Collections.IEnumerable)?.Cast<object>() ?? Array.Empty<object>();

                    if (enumOldValue.SequenceEqual(enumNewValue))
                    {
                        return;
                    }
                }
                else if (Equals(oldValue, newValue))
                {
                    return;
                }

                onChangedAction(propertyName, newValue);
            });
        }

        private void UpdateFromExternalChanges(DateTime dateTime, StorageAction storageAction, string name)
        {
            if (storageAction != StorageAction.Modified) return;

            var loadedData = LoadUserSettingsDataFromStorageLocation(Services);
            // The reload also runs Loaded on the new copy. Only properties that differ are written
            // into the live object through its indexer.
            CompareAndUpdateProperties(loadedData, (propName, newValue) => this[propName] = newValue);
        }
    }

    public static class UserSettingsServiceProviderExtensions
    {
        public static IServiceCollection AddUserSettings(this IServiceCollection services)
        {
            // An open generic singleton, so each closed IUserSettings<T> resolves to its own
            // single UserSettings<T>.
            services.AddOrReplace(ServiceDescriptor.Singleton(typeof(IUserSettings<>), typeof(UserSettings<>)));
            return services;
        }
    }
}
