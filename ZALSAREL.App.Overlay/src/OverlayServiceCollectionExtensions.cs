using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Overlay.Main;
using ZALSAREL.App.Overlay.Notification;
using ZALSAREL.App.Resources;
using ZALSAREL.Logging;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Platform;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Overlay;

/// <summary>
/// The overlay program's services: logging, resources and theme, the user settings it shares with
/// the app (same storage), performance metrics, the overlay config loader, and its views and view
/// models. The program adds itself (<see cref="IOverlayApp"/>) and its dispatcher.
/// </summary>
public static class OverlayServiceCollectionExtensions
{
    public static IServiceCollection AddOverlay(this IServiceCollection services)
    {
        return services.AddExtendedLogging()
            .AddResources()
            .AddResourceServices()
            .AddUserSettings()
            .AddSingleton<AppShutdownStateTracker>()
            .AddSingleton<IStorage, AppLocalStorage>()
            .AddSingleton<ICrypto, Crypto>()
            .AddSingletonWithAlias<IAsyncStartup, IShutdown, BugReportSubmissionInformationCleaner>()
            .AddPerformanceMetrics()
            .AddSingleton<IDisplayManager, WindowsDisplayManagerWrapper>()
            .AddSingleton<IOverlayConfigLoader, OverlayConfigLoader>()
            .AddSingleton<QueryManager>()
            .AddSingleton<OverlayMainViewModel>()
            .AddSingleton<OverlayMainView>()
            .AddSingleton<NotificationMainViewModel>()
            .AddSingleton<NotificationMainView>();
    }
}
