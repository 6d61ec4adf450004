using System;
using System.Diagnostics.CodeAnalysis;
using ZALSAREL.App;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using ZALSAREL.Reactive;
using ZALSAREL.Settings;
using ZALSAREL.Threading;
using ZALSAREL.Windowing;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL;

/// <summary>
/// Provides convenient, typed access to services in ZALSAREL, such as <see cref="IServiceProvider"/>.
/// </summary>
[SuppressMessage("Style", "IDE0060:Remove unused parameter")]
public static class IServiceProviderExtensions
{
    /// <summary>
    /// Gets the <see cref="ILogger{TLoggerType}"/> for the specified type, ensuring it is non-<see langword="null"/>.
    /// </summary>
    /// <typeparam name="TLoggerType"></typeparam>
    /// <param name="_"></param>
    /// <returns>The <see cref="ILogger{TLoggerType}"/>.</returns>
    public static ILogger<TLoggerType> GetLogger<TLoggerType>(this IServiceProvider _)
        where TLoggerType : class
        => _.GetRequiredService<ILogger<TLoggerType>>();

    /// <summary>
    /// Gets the <see cref="IUserSettings{TUserSettings}"/>, ensuring it is non-<see langword="null"/>.
    /// </summary>
    /// <typeparam name="TUserSettingsData"></typeparam>
    /// <param name="_"></param>
    /// <returns>The <see cref="IUserSettings{TUserSettings}"/>.</returns>
    public static IUserSettings<TUserSettingsData> GetUserSettings<TUserSettingsData>(this IServiceProvider _)
        where TUserSettingsData : class, IUserSettingsData, new()
        => _.GetRequiredService<IUserSettings<TUserSettingsData>>();

    /// <summary>
    /// Resolves the concrete page type and throws if it is not registered. Callers only get it back
    /// typed as INavigationPage.
    /// </summary>
    public static INavigationPage GetPage<TPage>(this IServiceProvider _)
        where TPage : class, INavigationPage
        => _.GetRequiredService<TPage>();

    /// <summary>
    /// Returns null instead of throwing when the type is not registered or the resolved service is
    /// not an INavigationPage.
    /// </summary>
    public static INavigationPage? GetPage(this IServiceProvider _, Type pageType)
        => _.GetService(pageType) as INavigationPage;

    /// <summary>
    /// These extension properties resolve the service again on every read, and each one throws if
    /// its service is not registered. Cache the result locally when it is used repeatedly in a hot
    /// path.
    /// </summary>
    extension(IServiceProvider services)
    {
        public IApp App
            => services.GetRequiredService<IApp>();

        public IDialog Dialog
            => services.GetRequiredService<IDialog>();

        public IDispatcher Dispatcher
            => services.GetRequiredService<IDispatcher>();

        public INavigation Navigation
            => services.GetRequiredService<INavigation>();

        public INotification Notification
            => services.GetRequiredService<INotification>();

        public IResources Resources
            => services.GetRequiredService<IResources>();

        public IPlatform Platform
            => services.GetRequiredService<IPlatform>();

        public ITelemetry Telemetry
            => services.GetRequiredService<ITelemetry>();

        public IThemeManager ThemeManager
            => services.GetRequiredService<IThemeManager>();

        public IFeatureSettings FeatureSettings
            => services.GetRequiredService<IFeatureSettings>();
    }
}
