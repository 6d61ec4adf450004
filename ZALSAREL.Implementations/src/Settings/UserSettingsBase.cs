using System.Dynamic;
using System.Reactive.Subjects;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Logging;
using ZALSAREL.Platform;

namespace ZALSAREL.Settings;

/// <summary>
/// Non-generic part of <see cref="UserSettings{TUserSettingsData}"/>: names the stored file, saves
/// through <see cref="IStorage"/> (encrypted), reads and writes properties by name and raises
/// <see cref="SettingChanged"/> with the property name.
/// </summary>
public abstract class UserSettings : DynamicObject, IUserSettings, IDisposable
{
    private readonly Subject<string> _settingChanged = new();
    private ILogger? _logger;

    protected UserSettings(IServiceProvider services, IUserSettingsData data)
    {
        Services = services;
        Data = data;
        Storage = services.GetRequiredService<IStorage>();
        StorageName = CreateStorageName(data.GetType());
    }

    protected IServiceProvider Services { get; }
    protected IStorage Storage { get; }
    protected IUserSettingsData Data { get; }
    protected ILogger Logger => _logger ??= GetLogger();

    public string StorageName { get; }
    public bool IsReadOnly { get; set; }
    public Type DataType => Data.GetType();
    public IObservable<string> SettingChanged => _settingChanged;

    /// <summary>
    /// Setting a value only changes it in memory and raises the change; <see cref="SaveChanges"/>
    /// stores it. An unknown name reads as null.
    /// </summary>
    public object this[string name]
    {
        get
        {
            var property = GetProperty(name);
            if (property is null)
            {
                Logger.LogWarning("Unknown user setting", ("name", name), ("type", DataType.Name));
                return null!;
            }
            return property.GetValue(Data)!;
        }
        set
        {
            var property = GetProperty(name) ?? throw new UserSettingsPropertyDoesNotExistException(name);
            property.SetValue(Data, value);
            NotifyPropertyChanged(name);
        }
    }

    public TValue Get<TValue>(string name) => (TValue)this[name];

    /// <summary>
    /// Sets, stores and notifies one property, like a ModifyData call that changes only it.
    /// </summary>
    public void Set<TValue>(string name, TValue value)
    {
        if (Equals(this[name], value)) return;
        this[name] = value!;
        SaveChanges();
    }

    public void Reset() => Data.Reset();

    public void SaveChanges()
    {
        if (IsReadOnly) return;
        Storage.StoreEncrypted(StorageName, SerializeData());
    }

    public abstract void MonitorExternalChanges(bool enable);

    public static string CreateStorageName(Type dataType) => $"{dataType.Name}.dat";

    protected abstract ILogger GetLogger();

    protected abstract string SerializeData();

    protected void NotifyPropertyChanged(string propertyName) => _settingChanged.OnNext(propertyName);

    public override bool TryGetMember(GetMemberBinder binder, out object? result)
    {
        result = GetProperty(binder.Name)?.GetValue(Data);
        return GetProperty(binder.Name) is not null;
    }

    public override bool TrySetMember(SetMemberBinder binder, object? value)
    {
        if (GetProperty(binder.Name) is null) return false;
        this[binder.Name] = value!;
        return true;
    }

    private PropertyInfo? GetProperty(string name) => DataType.GetProperty(name);

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing) _settingChanged.Dispose();
    }
}
