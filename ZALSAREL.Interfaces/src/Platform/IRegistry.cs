/*
 * Typed registry access addressed by a RegistryLocation and a value name, covering single and
 * multi-value reads, existence checks, writes and deletes that return a bool, and an observable of
 * RegistryLocation per location.
 */
using System;
using System.Collections.Generic;

namespace ZALSAREL.Platform;

public interface IRegistry
{
    T GetValue<T>(RegistryLocation location, string name);
    bool TryGetValue<T>(RegistryLocation location, string name, out T value);
    IEnumerable<T> GetValues<T>(RegistryLocation location, string name);
    /// <summary>
    /// Each item pairs a value with a nullable index, so an entry may come back without an index.
    /// </summary>
    IEnumerable<(int? index, T value)> GetValuesWithIndex<T>(RegistryLocation location, string name);
    bool KeyExists(RegistryLocation location, string name);
    bool SetValue(RegistryLocation location, string name, object value);
    bool DeleteValue(RegistryLocation location, string name);

    IObservable<RegistryLocation> GetLocationObservable(RegistryLocation location);
}
