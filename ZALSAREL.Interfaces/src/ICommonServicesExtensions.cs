/*
 * Gives typed access to services resolved through ICommonServices' two Type-based lookups.
 * Required lookups use a direct cast, so a result of the wrong type throws InvalidCastException.
 * Optional lookups use "as", so the same mismatch returns null instead.
 */
namespace ZALSAREL;

using System;

using ZALSAREL.App;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using ZALSAREL.Settings;
using ZALSAREL.Threading;
using ZALSAREL.Windowing;


public static class ICommonServicesExtensions
{
    public static ILogger<TLoggerType> GetLogger<TLoggerType>(this ICommonServices @this) where TLoggerType : class => (ILogger<TLoggerType>)@this.GetRequiredService(typeof(ILogger<TLoggerType>));

    public static IUserSettings<TUserSettingsData> GetUserSettings<TUserSettingsData>(this ICommonServices @this) where TUserSettingsData : class, IUserSettingsData, new() => (IUserSettings<TUserSettingsData>)@this.GetRequiredService(typeof(IUserSettings<TUserSettingsData>));

    /// <summary>
    /// Resolves by TPage itself rather than by INavigationPage, so the concrete page type is the
    /// lookup key; the constraint guarantees the cast succeeds.
    /// </summary>
    public static INavigationPage GetPage<TPage>(this ICommonServices @this) where TPage : class, INavigationPage => (INavigationPage)@this.GetRequiredService<TPage>();

    /// <summary>
    /// Yields null when the resolved object is null or does not implement INavigationPage, so
    /// pageType can be any Type.
    /// </summary>
    public static INavigationPage? GetPage(this ICommonServices @this, Type pageType) => @this.GetService(pageType) as INavigationPage;

    public static T GetRequiredService<T>(this ICommonServices @this) where T : class => (T)@this.GetRequiredService(typeof(T));

    public static T? GetService<T>(this ICommonServices @this) where T : class => @this.GetService(typeof(T)) as T;

    /// <summary>
    /// Each property performs a fresh lookup on every access and caches nothing.
    /// </summary>
    extension(ICommonServices @this)
    {
        public IApp             App => @this.GetRequiredService<IApp>();
        public IDialog          Dialog => @this.GetRequiredService<IDialog>();
        public IDispatcher      Dispatcher => @this.GetRequiredService<IDispatcher>();
        public INavigation      Navigation => @this.GetRequiredService<INavigation>();
        public INotification    Notification => @this.GetRequiredService<INotification>();
        public IResources       Resources => @this.GetRequiredService<IResources>();
        public IPlatform        Platform => @this.GetRequiredService<IPlatform>();
        public ITelemetry       Telemetry => @this.GetRequiredService<ITelemetry>();
        public IThemeManager    ThemeManager => @this.GetRequiredService<IThemeManager>();
        public IFeatureSettings FeatureSettings => @this.GetRequiredService<IFeatureSettings>();
    }
}
