/*
 * Registers the app's services as singletons in a dependency-injection collection, grouped by
 * area: dispatcher, platform, windowing, game detection, settings and views. AddFunctionality
 * chains most of these groups, but AddViewsAndViewModels is not part of that chain and has to be
 * called separately. After the provider is built, InitializeStartupServices and
 * RunShutdownServices find every registration whose service type is IAsyncStartup or IShutdown and
 * run it.
 */
using System;
using System.Threading.Tasks;
using ZALSAREL.App.Extensions.Home;
using ZALSAREL.App.Extensions.Performance.Metrics;
using ZALSAREL.App.Extensions.Profiles;
using ZALSAREL.App.Extensions.Settings.BugReport;
using ZALSAREL.App.Navigation;
using ZALSAREL.App.Windowing;
using ZALSAREL.BugReporter;
using ZALSAREL.DeviceControl.CPU;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.DriverUpdate;
using ZALSAREL.GameScan;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Memory;
using ZALSAREL.App;
using ZALSAREL.App.Resources;
using ZALSAREL.Logging;
using ZALSAREL.Networking;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Platform;
using ZALSAREL.Processes;
using ZALSAREL.Service.API;
using ZALSAREL.Settings;
using ZALSAREL.Threading;
using ZALSAREL.Windowing;
using ZALSAREL.Wrappers.GraphicsAPIs;
using Microsoft.Extensions.DependencyInjection;
using IDispatcher = ZALSAREL.Threading.IDispatcher;

namespace ZALSAREL.App
{
    internal static class AppServiceProviderExtensions
    {
        public static IServiceCollection AddFunctionality(this IServiceCollection services)
        {
            // GetForCurrentThread returns the queue of the thread that calls it, so
            // AddFunctionality has to run on the UI thread for the Dispatcher to target that
            // thread.
            var mainThreadQueue = Microsoft.UI.Dispatching.DispatcherQueue.GetForCurrentThread();

            // The factory closes over the queue captured above, so the Dispatcher always gets the
            // registering thread's queue, even if it is first resolved on a worker thread.
            return services.AddSingleton<IDispatcher>(provider => new Dispatcher(provider, mainThreadQueue))
                .AddSingleton<AppShutdownStateTracker>()
                .AddSingleton<ICommonServices, CommonServices>()
                .AddGraphicsControl()
                .AddCPUControl()
                .AddPlatform()
                .AddSettings()
                .AddWindowing()
                .AddGameDetection()
                .AddPerformanceMetrics()
                .AddSettingsReset()
                .AddClientServiceRequests()
                .AddResourceServices()
                .AddSingleton<IGraphicsApisWrapper, GraphicsApisWrapper>();
        }

        /// <summary>
        /// Several classes are added only as AddSingleton&lt;IAsyncStartup, T&gt;. The container
        /// keeps every such entry, so these classes are reached only by enumerating IAsyncStartup,
        /// and a single GetService&lt;IAsyncStartup&gt; would return only the last one.
        /// </summary>
        public static IServiceCollection AddPlatform(this IServiceCollection services)
        {
            // The same MemoryWatcherSettings.Default instance is handed to every consumer rather
            // than being built by the container.
            return services.AddSingleton<MemoryWatcherSettings>(MemoryWatcherSettings.Default)
                .AddSingletonWithAlias<IMemoryWatcher, IAsyncStartup, IShutdown, MemoryWatcher>()
                .AddSingletonWithAlias<IFirmwareUpdateNotifications, IAsyncStartup, IShutdown, FirmwareUpdateNotifications>()
                .AddSingleton<IPackageManager, WindowsPackageManager>()
                .AddSingleton<IAsyncStartup, ZenvonorCheckNotification>()
                .AddSingletonWithAlias<IAsyncStartup, IThemeManager, ThemeManager>()
                .AddSingleton<IAsyncStartup, DeprecatedInstalledSoftwareCheckNotification>()
                .AddSingleton<IAsyncStartup, RebarSupportCheckNotification>()
                .AddSingleton<DriverUpdateManager>()
                .AddSingletonWithAlias<IRegistry, IShutdown, Win32Registry>()
                .AddSingletonWithAlias<IPlatform, IShutdown, Win32Platform>()
                .AddSingleton<IManagementObject, Win32ManagementObject>()
                .AddSingletonWithAlias<IAsyncStartup, Win32ManagementObjectCache>()
                .AddSingletonWithAlias<IAsyncStartup, IShutdown, IPerformanceMetricsOverlayManager, PerformanceMetricsOverlayManager>()
                // .AddSingletonWithAlias<IAsyncStartup, IShutdown, PerformanceMetricsOverlayState>() // ZALSAREL.App.Extensions's AddPerformanceSubPages registers it with both aliases; twice would start it twice
                .AddSingletonWithAlias<IDirectoryWatcher, IShutdown, DirectoryWatcher>()
                .AddSingleton<IStorage, AppLocalStorage>()
                .AddSingleton<IDriverUpdate, DsaDriverUpdate>()
                .AddSingleton<IDisplayManager, WindowsDisplayManagerWrapper>()
                .AddSingleton<IBatteryManager, BatteryManager>()
                .AddSingleton<IBattery, WinRtAggregateBattery>()
                .AddSingleton<ICrypto, Crypto>()
                .AddSingletonWithAlias<IProcessManager, IShutdown, ProcessManager>()
                .AddSingleton<ISystemDiagnosticReporter, SystemDiagnosticReporter>()
                .AddSingleton<IBugReporter, GraphicsCaseDetailsBugReporter>()
                .AddSingleton<IHttpClientFactory, HttpClientFactory>()
                .AddSingleton<IProcessClient, ProcessClient>()
                .AddSingletonWithAlias<IAsyncStartup, IShutdown, BugReportSubmissionInformationCleaner>()
                .AddSingleton<IDeviceConfigFactory, DeviceConfigFactory>()
                .AddSingletonWithAlias<INotificationEventManager, IShutdown, NotificationEventManager>();
        }

        public static IServiceCollection AddWindowing(this IServiceCollection services)
        {
            // AddNotification is chained last, so its registrations come after the dialog and
            // toast services.
            return services.AddSingleton<BackgroundWindow>()
                .AddSingleton<IDialog, WinUIDialog>()
                .AddSingleton<IFileDialog, Win32FileDialog>()
                .AddSingleton<IToastNotification, WinRtToastNotification>()
                .AddSingletonWithAlias<IHotkeyManager, IAsyncStartup, HotkeyManager>()
                .AddNotification();
        }

        public static IServiceCollection AddGameDetection(this IServiceCollection services)
        {
            return services.AddSingleton<IGameScanner, TelvirixGameScanner>()
                .AddSingletonWithAlias<IProfilesState, IAsyncStartup, ProfilesState>();
        }

        /// <summary>
        /// The main window, view and view model are singletons, so one instance of each lives for
        /// the whole app.
        /// </summary>
        public static IServiceCollection AddViewsAndViewModels(this IServiceCollection services)
        {
            // Navigation is also registered as IAsyncStartup, so it runs at startup only if this
            // method was called before the provider was built.
            return services.AddSingleton<IPageCache, PageCache>()
                .AddSingletonWithAlias<INavigation, IAsyncStartup, Navigation.Navigation>()
                .AddSingleton<Main.MainWindow>()
                .AddSingleton<Main.MainView>()
                .AddSingleton<Main.MainViewModel>();
        }

        public static IServiceCollection AddSettings(this IServiceCollection services) => services.AddSingleton<IFeatureSettings, RegistryStoredFeatureSettings>();

        /// <summary>
        /// Each RunStartupAsync is started on the thread pool and its task is discarded. The method
        /// returns without waiting, startups run concurrently in no set order, and nothing here
        /// observes their results.
        /// </summary>
        public static IServiceProvider InitializeStartupServices(this IServiceProvider services)
        {
            // GetServices builds any IAsyncStartup singleton not yet created on the calling
            // thread, so constructors run here; only RunStartupAsync moves to the pool.
            services.GetServices<IAsyncStartup>()
                .ForEach(x => _ = Task.Run(async () => await x.RunStartupAsync()));
            return services;
        }

        /// <summary>
        /// Unlike startup, shutdown is synchronous: each RunShutdown finishes before the next
        /// begins, in the order the IShutdown entries were registered.
        /// </summary>
        public static IServiceProvider RunShutdownServices(this IServiceProvider services)
        {
            services.GetServices<IShutdown>()
                .ForEach(x => x.RunShutdown());
            return services;
        }
    }
}
