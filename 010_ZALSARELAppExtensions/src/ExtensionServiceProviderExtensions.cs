// using ZALSAREL.App.Extensions.Common; // not yet in the build (the PCIe dialog)
// using ZALSAREL.App.Extensions.Display; // not yet in the build (issue 15)
// using ZALSAREL.App.Extensions.Display.Combined; // not yet in the build (issue 15)
// using ZALSAREL.App.Extensions.Display.Individual; // not yet in the build (issue 15)
// using ZALSAREL.App.Extensions.Graphics; // not yet in the build (issue 14)
using ZALSAREL.App.Extensions.Home;
using ZALSAREL.App.Extensions.Home.UnsupportedConfiguration;
using ZALSAREL.App.Extensions.Notifications;
// using ZALSAREL.App.Extensions.Performance; // not yet in the build (issue 15)
// using ZALSAREL.App.Extensions.Performance.Metrics; // not yet in the build (issue 15)
// using ZALSAREL.App.Extensions.Performance.MetricOptions; // not yet in the build (issue 15)
// using ZALSAREL.App.Extensions.Performance.Tuning; // not yet in the build (issue 15)
using ZALSAREL.App.Extensions.Profiles;
using ZALSAREL.App.Extensions.Settings;
using ZALSAREL.App.Extensions.Settings.About;
// using ZALSAREL.App.Extensions.Settings.BugReport; // issue 10
using ZALSAREL.App.Extensions.Settings.Preferences;
using ZALSAREL.App.Extensions.Settings.Support;
using ZALSAREL.App.Extensions.Settings.System;
using ZALSAREL.App.Extensions.Settings.UnsupportedConfiguration;
using ZALSAREL.App.Extensions.Settings.UnsupportedConfiguration.Preferences;
// using ZALSAREL.App.Extensions.Video; // not yet in the build (issue 14)
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.App.Extensions;

/// <summary>
/// Each method returns the same collection it was given, so calls can be chained and nested, as
/// AddAppExtensions does with the sub-page methods.
/// </summary>
public static class ExtensionServiceProviderExtensions
{

    /// <summary>
    /// Several ISnapshotter implementations are added across these methods. Consumers that take
    /// IEnumerable&lt;ISnapshotter&gt; receive all of them in registration order, while a single
    /// ISnapshotter resolve gets only the last one added. Reordering these calls therefore changes
    /// both results.
    /// </summary>
    public static IServiceCollection AddAppExtensions(this IServiceCollection services)
        => services
                   // .AddSingleton<IDisplayNameProvider, DisplayNameProvider>() // not yet in the build (issue 15)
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
                   // .AddSingletonWithAlias<IAsyncStartup, IShutdown, GraphicsState>() // not yet in the build (issue 14)
                   // .AddSingleton<GraphicsExtension>() // not yet in the build (issue 14)
                   // .AddTransient<GraphicsPage>() // not yet in the build (issue 14)
                   // .AddTransient<GraphicsViewModel>() // not yet in the build (issue 14)
                   // .AddTransient<GraphicsFeaturesSnapshotter>() // not yet in the build (issue 14)
                   // .AddTransient<ISnapshotter, GraphicsSnapshotter>() // not yet in the build (issue 14)
                   .AddSingleton<ProfilesExtension>()
                   .AddTransient<ProfilesPage>()
                   .AddTransient<ProfilesViewModel>()
                   .AddTransient<ProfilePage>()
                   .AddTransient<ProfileViewModel>()
                   .AddTransient<ISnapshotter, ProfilesSnapshotter>()
                   // .AddSingleton<DisplayExtension>() // not yet in the build (issue 15)
                   // .AddTransient<DisplayPage>() // not yet in the build (issue 15)
                   // .AddTransient<DisplayViewModel>() // not yet in the build (issue 15)
                   // .AddTransient<ISnapshotter, DisplaySnapshotter>() // not yet in the build (issue 15)
                   // .AddDisplaySubPages() // not yet in the build (issue 15)
                   // .AddSingleton<PerformanceExtension>() // not yet in the build (issue 15)
                   // .AddTransient<PerformancePage>() // not yet in the build (issue 15)
                   // .AddTransient<PerformanceViewModel>() // not yet in the build (issue 15)
                   // .AddPerformanceSubPages() // not yet in the build (issue 15)
                   .AddSingleton<NotificationsExtension>()
                   .AddTransient<NotificationsPage>()
                   .AddTransient<NotificationsViewModel>()
                   // .AddSingleton<VideoExtension>() // not yet in the build (issue 14)
                   // .AddTransient<VideoPage>() // not yet in the build (issue 14)
                   // .AddTransient<VideoViewModel>() // not yet in the build (issue 14)
                   .AddSingleton<SettingsExtension>()
                   .AddTransient<SettingsPage>()
                   .AddTransient<SettingsViewModel>()
                   .AddSettingsSubPages();

#if false // not yet in the build (issue 15)
    /// <summary>
    /// LightSensorState gets an IAsyncStartup alias only. It is never resolved as IShutdown here,
    /// so it takes no part in shutdown.
    /// </summary>
    public static IServiceCollection AddDisplaySubPages(this IServiceCollection services)
        => services.AddTransient<DisplayIndividualPage>()
                   .AddTransient<DisplayIndividualViewModel>()
                   .AddTransient<DisplayCombinedPage>()
                   .AddTransient<DisplayCombinedViewModel>()
                   .AddSingletonWithAlias<IAsyncStartup, LightSensorState>();

    /// <summary>
    /// The factory forwards IShutdown to the registered concrete PerformanceMetricsState, so
    /// startup and shutdown act on one shared instance rather than a second singleton. The same
    /// holds for PerformanceTuningState below. Resolving the concrete type is only possible because
    /// the alias call also registers it under its own type.
    /// </summary>
    public static IServiceCollection AddPerformanceSubPages(this IServiceCollection services)
        => services.AddTransient<PerformanceMetricsPage>()
                   .AddTransient<PerformanceMetricsViewModel>()
                   .AddSingletonWithAlias<IAsyncStartup, PerformanceMetricsState>()
                   .AddSingleton<IShutdown>(sp => sp.GetRequiredService<PerformanceMetricsState>())
                   .AddTransient<ISnapshotter, MetricsSnapshotter>()
                   .AddTransient<PerformanceTuningPage>()
                   .AddTransient<PerformanceTuningViewModel>()
                   .AddSingletonWithAlias<IAsyncStartup, PerformanceTuningState>()
                   .AddSingleton<IShutdown>(sp => sp.GetRequiredService<PerformanceTuningState>())
                   .AddTransient<ISnapshotter, TuningSnapshotter>()
                   .AddTransient<PerformanceMetricOptionsPage>()
                   .AddTransient<PerformanceMetricOptionsViewModel>();
#endif

    /// <summary>
    /// PciEState is a startup-only singleton. Like LightSensorState, it has no IShutdown alias.
    /// </summary>
    public static IServiceCollection AddSettingsSubPages(this IServiceCollection services)
        => services.AddTransient<SettingsSystemPage>()
                   .AddTransient<SettingsSystemViewModel>()
                   .AddTransient<SettingsPreferencesPage>()
                   .AddTransient<SettingsPreferencesViewModel>()
                   // .AddTransient<ISnapshotter, SettingsPreferencesSnapshotter>() // not yet in the build (its telemetry events)
                   .AddTransient<SettingsAboutPage>()
                   .AddTransient<SettingsAboutViewModel>()
                   // .AddTransient<SettingsBugReportPage>() // not yet in the build (issue 10)
                   // .AddTransient<SettingsBugReportViewModel>() // not yet in the build (issue 10)
                   .AddTransient<SettingsSupportPage>()
                   .AddTransient<SettingsSupportViewModel>()
                   // .AddSingletonWithAlias<IAsyncStartup, PciEState>() // not yet in the build (the PCIe dialog)
                   ;
}
