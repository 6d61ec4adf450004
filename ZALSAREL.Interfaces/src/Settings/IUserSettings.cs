/*
 * Named settings storage reached through an indexer, typed Get and Set, or dynamic member access,
 * with change notifications by setting name, reset, explicit save and switchable external-change
 * monitoring; the generic form adds a typed data object edited through ModifyData.
 */
using System;
using System.Dynamic;

namespace ZALSAREL.Settings;

public interface IUserSettings : IDynamicMetaObjectProvider
{
    string StorageName { get; }

    bool IsReadOnly { get; set; }

    object this[string name] { get; set; }

    IObservable<string> SettingChanged { get; }

    TValue Get<TValue>(string name);
    void Set<TValue>(string name,TValue value);

    void Reset();

    void SaveChanges();

    void MonitorExternalChanges(bool enable);

    Type DataType { get; }
}


public interface IUserSettings<out TUserSettingsData> : IUserSettings
    where TUserSettingsData : class, IUserSettingsData, new()
{
    TUserSettingsData Data { get; }

    void ModifyData(Action<TUserSettingsData> action);
}

public interface IUserSettingsData
{
    Feature? RelatedFeature { get; }

    void Loaded(IServiceProvider services);

    void Reset();
}
