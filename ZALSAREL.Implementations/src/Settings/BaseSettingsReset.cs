using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.GraphicsControl;

namespace ZALSAREL.Settings;

/// <summary>
/// A part of the app that "reset all settings" resets: its graphics property groups go back to
/// their defaults and its user settings are reset.
/// </summary>
public abstract class BaseSettingsReset(ICommonServices services) : ISettingsReset
{
    protected ICommonServices Services { get; } = services;

    public abstract IEnumerable<IGraphicsPropertyGroup> PropertyGroups { get; }

    public abstract IEnumerable<IUserSettings> UserSettings { get; }

    public virtual void Reset()
    {
        foreach (var group in PropertyGroups)
        {
            group.ResetAllProperties();
        }
        foreach (var settings in UserSettings)
        {
            settings.Reset();
        }
    }

    /// <summary>
    /// Reads the property groups' values again, after the device may have changed them.
    /// </summary>
    public virtual void Reapply()
    {
        foreach (var group in PropertyGroups)
        {
            group.RefreshVolatileProperties();
        }
    }
}

/// <summary>
/// Resets every registered <see cref="ISettingsReset"/>, then tells its subscribers.
/// </summary>
public class SettingsResetController(IServiceProvider services) : ISettingsResetController
{
    private readonly Subject<object> _allSettingsReset = new();

    public IObservable<object> AllSettingsReset => _allSettingsReset.AsObservable();

    public void ResetAllSettings()
    {
        foreach (var reset in services.GetServices<ISettingsReset>())
        {
            reset.Reset();
        }
        _allSettingsReset.OnNext(this);
    }
}

public static class SettingsResetServiceCollectionExtensions
{
    public static IServiceCollection AddSettingsReset(this IServiceCollection services)
        => services.AddSingleton<ISettingsResetController, SettingsResetController>()
            .AddSingleton<ISettingsReset, GraphicsSettingsReset>();
}
