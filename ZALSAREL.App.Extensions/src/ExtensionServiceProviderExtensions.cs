/*
 * Registers the app's extension screens and their supporting services with Microsoft dependency
 * injection. AddAppExtensions is the single entry point: it chains the registrations for each area
 * and calls the display, performance and settings sub-page methods partway through. The order of
 * ISnapshotter and IAsyncStartup entries therefore follows this chain. Extensions and state
 * objects are singletons shared across the app, while pages, view models and snapshotters are
 * transient, so each resolution builds a new instance.
 */
using ZALSAREL.App.Extensions.Common;
using ZALSAREL.App.Extensions.Display;
using ZALSAREL.App.Extensions.Display.Combined;
using ZALSAREL.App.Extensions.Display.Individual;
using ZALSAREL.App.Extensions.Graphics;
using ZALSAREL.App.Extensions.Home;
using ZALSAREL.App.Extensions.Home.UnsupportedConfiguration;
using ZALSAREL.App.Extensions.Notifications;
using ZALSAREL.App.Extensions.Performance;
using ZALSAREL.App.Extensions.Performance.Metrics;
using ZALSAREL.App.Extensions.Performance.MetricOptions;
using ZALSAREL.App.Extensions.Performance.Tuning;
using ZALSAREL.App.Extensions.Profiles;
using ZALSAREL.App.Extensions.Settings;
using ZALSAREL.App.Extensions.Settings.About;
using ZALSAREL.App.Extensions.Settings.BugReport;
using ZALSAREL.App.Extensions.Settings.Preferences;
using ZALSAREL.App.Extensions.Settings.Support;
using ZALSAREL.App.Extensions.Settings.System;
using ZALSAREL.App.Extensions.Settings.UnsupportedConfiguration;
using ZALSAREL.App.Extensions.Settings.UnsupportedConfiguration.Preferences;
using ZALSAREL.App.Extensions.Video;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.App.Extensions;

/// <summary>
/// Every method returns the same IServiceCollection it receives, so the calls can be chained or
/// nested inside one another.
/// </summary>
public static class ExtensionServiceProviderExtensions
{

    /// <summary>
    /// Registration order matters for the interfaces registered more than once. Resolving
    /// IEnumerable&lt;ISnapshotter&gt; yields seven snapshotters in the order this chain adds them:
    /// home, graphics, profiles, display, metrics, tuning and settings preferences. Resolving a
    /// single ISnapshotter returns only the last one, SettingsPreferencesSnapshotter.
    /// GraphicsFeaturesSnapshotter is registered only under its own type, so it is not among them.
    /// These Add calls append rather than replace, so running this method twice, or calling a
    /// sub-page method again afterwards, adds duplicate entries.
    /// </summary>
    public static IServiceCollection AddAppExtensions(this IServiceCollection services)
        => services
                   .AddSingleton<IDisplayNameProvider, DisplayNameProvider>()
                   .AddSingleton<HomeExtension>()
                   .AddTransient<HomePage>()
                   .AddTransient<HomeViewModel>()
                   .AddTransient<ISnapshotter, HomeSnapshotter>()
                   .AddSingleton<UnsupportedHomeExtension>()
                   .AddTransient<UnsupportedHomePage>()
                   .AddTransient<UnsupportedHomeViewModel>()
                   .AddSingleton<UnsupportedSettingsExtension>()
                   .AddTransient<UnsupportedSettingsPage>()
                   .AddTransient<UnsupportedSettingsViewModel>()
                   .AddTransient<UnsupportedSettingsPreferencesPage>()
                   .AddTransient<UnsupportedSettingsPreferencesViewModel>()
                   .AddSingletonWithAlias<IAsyncStartup, IShutdown, GraphicsState>()
                   .AddSingleton<GraphicsExtension>()
                   .AddTransient<GraphicsPage>()
                   .AddTransient<GraphicsViewModel>()
                   .AddTransient<GraphicsFeaturesSnapshotter>()
                   .AddTransient<ISnapshotter, GraphicsSnapshotter>()
                   .AddSingleton<ProfilesExtension>()
                   .AddTransient<ProfilesPage>()
                   .AddTransient<ProfilesViewModel>()
                   .AddTransient<ProfilePage>()
                   .AddTransient<ProfileViewModel>()
                   .AddTransient<ISnapshotter, ProfilesSnapshotter>()
                   .AddSingleton<DisplayExtension>()
                   .AddTransient<DisplayPage>()
                   .AddTransient<DisplayViewModel>()
                   .AddTransient<ISnapshotter, DisplaySnapshotter>()
                   .AddDisplaySubPages()
                   .AddSingleton<PerformanceExtension>()
                   .AddTransient<PerformancePage>()
                   .AddTransient<PerformanceViewModel>()
                   .AddPerformanceSubPages()
                   .AddSingleton<NotificationsExtension>()
                   .AddTransient<NotificationsPage>()
                   .AddTransient<NotificationsViewModel>()
                   .AddSingleton<VideoExtension>()
                   .AddTransient<VideoPage>()
                   .AddTransient<VideoViewModel>()
                   .AddSingleton<SettingsExtension>()
                   .AddTransient<SettingsPage>()
                   .AddTransient<SettingsViewModel>()
                   .AddSettingsSubPages();

    /// <summary>
    /// Adds the individual and combined display page and view model pairs, plus LightSensorState as
    /// an IAsyncStartup participant. Unlike the performance states, it gets no IShutdown forwarding
    /// here, so it takes no part in any IShutdown set built from this method.
    /// </summary>
    public static IServiceCollection AddDisplaySubPages(this IServiceCollection services)
        => services.AddTransient<DisplayIndividualPage>()
                   .AddTransient<DisplayIndividualViewModel>()
                   .AddTransient<DisplayCombinedPage>()
                   .AddTransient<DisplayCombinedViewModel>()
                   .AddSingletonWithAlias<IAsyncStartup, LightSensorState>();

    /// <summary>
    /// The factory forwards IShutdown to the registered concrete PerformanceMetricsOverlayState, so
    /// startup and shutdown act on one shared instance rather than a second singleton. The same
    /// holds for PerformanceTuningState below. Resolving the concrete type is only possible because
    /// the alias call also registers it under its own type.
    /// </summary>
    public static IServiceCollection AddPerformanceSubPages(this IServiceCollection services)
        => services
                   .AddTransient<PerformanceMetricsPage>()
                   .AddTransient<PerformanceMetricsViewModel>()
                   .AddSingletonWithAlias<IAsyncStartup, PerformanceMetricsOverlayState>()
                   .AddSingleton<IShutdown>(sp => sp.GetRequiredService<PerformanceMetricsOverlayState>())
                   .AddTransient<ISnapshotter, MetricsSnapshotter>()
                   .AddTransient<PerformanceTuningPage>()
                   .AddTransient<PerformanceTuningViewModel>()
                   .AddSingletonWithAlias<IAsyncStartup, PerformanceTuningState>()
                   .AddSingleton<IShutdown>(sp => sp.GetRequiredService<PerformanceTuningState>())
                   .AddTransient<ISnapshotter, TuningSnapshotter>()
                   .AddTransient<PerformanceMetricOptionsPage>()
                   .AddTransient<PerformanceMetricOptionsViewModel>()
                   ;

    /// <summary>
    /// Adds the settings sub-pages. Because this call ends the main chain, its preferences
    /// snapshotter is the last ISnapshotter registration overall. PciEState joins the IAsyncStartup
    /// set, and this method gives it no IShutdown registration.
    /// </summary>
    public static IServiceCollection AddSettingsSubPages(this IServiceCollection services)
        => services.AddTransient<SettingsSystemPage>()
                   .AddTransient<SettingsSystemViewModel>()
                   .AddTransient<SettingsPreferencesPage>()
                   .AddTransient<SettingsPreferencesViewModel>()
                   .AddTransient<ISnapshotter, SettingsPreferencesSnapshotter>()
                   .AddTransient<SettingsAboutPage>()
                   .AddTransient<SettingsAboutViewModel>()
                   .AddTransient<SettingsBugReportPage>()
                   .AddTransient<SettingsBugReportViewModel>()
                   .AddTransient<SettingsSupportPage>()
                   .AddTransient<SettingsSupportViewModel>()
                   .AddSingletonWithAlias<IAsyncStartup, PciEState>()
                   ;
}
