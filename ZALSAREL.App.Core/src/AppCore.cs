namespace ZALSAREL.App;

using System.Diagnostics;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using Windows.Foundation;
using ZALSAREL.Reactive;
using Microsoft.Extensions.DependencyInjection;
using Logging;
using Localization;
using Settings;
using Microsoft.UI.Xaml;
using Microsoft.Windows.AppLifecycle;
using Extensions.Settings.BugReport;
using ZALSAREL.Windowing;
using Extensions;
using Extensions.Notifications;
using WinRT.Interop;
using IDispatcher = Threading.IDispatcher;
using Platform;
using ZALSAREL.App.Resources;

/// <summary>
/// Base application: one registered instance per key, a tray icon that keeps the process alive
/// after the main window closes, and resources released at most once.
/// </summary>
public abstract class AppCore : Application, IApp
{
    [DllImport("user32.dll")]
    internal static extern bool SetForegroundWindow(IntPtr hWnd);

    /// <summary>
    /// The key to manage single instance of the app.
    /// </summary>
    private const string kInstanceKey = "INSTANCE";

    private IDisposable? _sessionStateSubscription;
    private bool _areResourcesReleased;
    private bool _startupServicesInitialized;
    private bool _isSystemShutdown;
    private bool _isDriverInstalling;

    private static async Task EnsureStartupTaskEnabledAsync()
    {
        try
        {
            // The id must match a startup task declared in the package; unpackaged runs throw, and
            // the catch below swallows that.
            var startupTask = await Windows.ApplicationModel.StartupTask.GetAsync("PelveRioStartup");
            // Only the Disabled state triggers a request; other states are left as they are.
            if (startupTask.State == Windows.ApplicationModel.StartupTaskState.Disabled)
            {
                await startupTask.RequestEnableAsync();
            }
        }
        catch
        {
            // Silently ignore failures (e.g., running unpackaged for development)
        }
    }

    public IValueObservable<bool> IsNarrowState => _isNarrowState.AsValueObservable();
    public IValueObservable<Size> WindowSizeChanged => _windowSizeChanged.AsValueObservable();
    public abstract bool IsStore { get; }
    public abstract string Location { get; }
    internal AppSettings AppSettings { get; } = new();
    private readonly ValueSubject<bool> _isNarrowState = new(true);
    private readonly ValueSubject<Size> _windowSizeChanged = new(new Size(0, 0));

    private readonly Subject<bool> _exiting = new();
    private readonly ValueSubject<bool> _mainWindowVisible = new(false);

    /// <summary>
    /// Initializes the singleton application object. This is the first line of authored code
    /// executed, and as such is the logical equivalent of main() or WinMain().
    /// </summary>
    public AppCore()
    {
        UnhandledException += new UnhandledExceptionEventHandler((_, e) => 
            Logger.Log(LogLevel.Critical, e.Message, e.Exception));

        AppDomain.CurrentDomain.ProcessExit += OnProcessExit;

        HighContrastAdjustment = ApplicationHighContrastAdjustment.None;

        Logger.LogInformation("**** Starting ****", ("id", Environment.ProcessId));

        // telemetry
        // note: this must come after services are initialized due to pulling user settings

        var telemetry = Services.GetService<ITelemetry>();
        void UpdateTelemetryCollectionState()
        {
            var settings = Services.GetUserSettings<ApplicationUserSettingsData>();
            // Collection state is overridden only if the user changed it; otherwise the collector
            // keeps its own default.
            if (settings.Data.IsTelemetryModified) 
            {
                if (telemetry != null)
                {
                    telemetry.IsCollectionEnabled = settings.Data.IsTelemetryCollectionEnabled;
                }
            }
        }
        UpdateTelemetryCollectionState();
        telemetry?.Write(TelemetryEvent.App_Process, TelemetryStatus.Started);
        UpdateAppVersionAndTypeInRegistry();

        // local functions
        void UpdateAppVersionAndTypeInRegistry()
        {
            // The version is written only when the control service is reachable; otherwise nothing
            // is written and nothing is logged.
            if (!Services.GetRequiredService<Service.API.Control.ControlClientServiceRequest>().IsServiceAvailable)
            {
                return;
            }
            var registryRequest = Services.GetRequiredService<Service.API.Registry.RegistryClientServiceRequest>();

            try
            {
                // get version as string
                string version = Win32Platform.GetAssemblyVersion() ?? "Unknown";
                string appType = IsStore ? "Store" : "Desktop";

                // update the registry with the app version and type
                registryRequest.SetValue(RegistryLocation.CurrentUserApp, "AppVersion", version);
                registryRequest.SetValue(RegistryLocation.CurrentUserApp, "AppType", appType);
            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Error, $"Failed to update app version and type in registry: {ex.Message}");
            }
        }
    }

    /// <summary>
    /// This can run after QuitApp; the _areResourcesReleased guard makes the second release a
    /// no-op.
    /// </summary>
    private void OnProcessExit(object? e, EventArgs _)
    {
        var telemetry = Services.GetService<ITelemetry>();
        telemetry?.Write(TelemetryEvent.App_Process, TelemetryStatus.Completed);

        ReleaseResources(true);
    }

    public AppCore(IServiceProvider serviceProvider) : this()
    {
        _serviceProvider = serviceProvider;
    }

    /// <summary>
    /// The provider is built lazily on first access, and this instance is registered as IApp.
    /// </summary>
    public IServiceProvider Services
    {
        get
        {
            // create services
            // Note: DCA telemetry should be the last service as it contains singleton injections 
            // of all other services

            return _serviceProvider ??= new ServiceCollection()
                .AddSingleton<IApp>(this)
                .AddExtendedLogging()
                .AddResources()
                .AddUserSettings()
                .AddFunctionality()
                .AddViewsAndViewModels()
                .AddAppExtensions()
                .AddDcaTelemetry()
                .BuildServiceProviderWithSelf();
        }
    }

    /// <summary>
    /// The nullable backing field caches the result after the first check, so a false result is not
    /// recomputed.
    /// </summary>
    public bool IsSystemConfigurationSupported => _isSystemConfigurationSupported ??= CheckIfSystemConfigurationIsSupported();

    public bool CheckIfSystemConfigurationIsSupported()
    {
        var gcs = Services.GetRequiredService<DeviceControl.GPU.IGraphicsControlFactory>().GraphicsController;
        var adapters = gcs.Access(gc => gc.Adapters);
        return adapters.Any();
    }

    private IServiceProvider? _serviceProvider;
    private bool? _isSystemConfigurationSupported;

    public bool IsDriverMismatch => _isDriverMismatch ??= CheckIfDriverMismatch();

    private bool? _isDriverMismatch;

    /// <summary>
    /// Any failure reads as no mismatch, so a broken control library cannot block startup.
    /// </summary>
    private bool CheckIfDriverMismatch()
    {
        try
        {
            return Services.GetRequiredService<DeviceControl.GPU.IGraphicsControlFactory>().IsDriverMismatch;
        }
        catch (Exception ex)
        {
            Logger.LogError("Exception occurred checking control library versions.", exception: ex);
            return false;
        }
    }

    public IObservable<bool> Exiting => _exiting.AsObservable();

    internal ILogger Logger => _logger ??= Services.GetRequiredService<ILogger<AppCore>>();
    internal IDispatcher Dispatcher => _dispatcher ??= Services.GetRequiredService<IDispatcher>();

    private ILogger? _logger;
    private IDispatcher? _dispatcher;

    public IntPtr HInstance => Process.GetCurrentProcess().Handle;

    /// <summary>
    /// Invoked when the application is launched normally by the end user.  Other entry points
    /// will be used such as when the application is launched to open a specific file.
    /// </summary>
    /// <param name="args">Details about the launch request and process.</param>
    protected override void OnLaunched(LaunchActivatedEventArgs args)
    {
        int processId = Environment.ProcessId;
        Logger.LogInformation("Launched", ("id", processId));

        // This must run before DetectStartupTaskActivation and RegisterInstance, because both
        // depend on SilentStart.
        ParseCommandLine(AppSettings, Environment.GetCommandLineArgs());

        // Detect if launched by startup task (Windows auto-start)
        DetectStartupTaskActivation();

        // A redirected instance has already called Exit, so it creates no tray, window or startup
        // record.
        if (!RegisterInstance())
        {
            return;
        }

        TrackStartup();
        InitializeResources();

        // at this point, launch the main window as part of the running process.
        // Once the splash screen has loaded, bootstrap tasks are launched off the UI thread.
        CreateMainWindow(AppSettings.SilentStart, () => Task.Run(() =>
        {
            // The hidden-start path may already have initialized the startup services, so they are
            // initialized here only when the flag is still clear.
            if (!_startupServicesInitialized)
            {
                AppServiceProviderExtensions.InitializeStartupServices(Services);
                _startupServicesInitialized = true;
            }

            // Theme, language and toast setup run back on the dispatcher because they touch XAML
            // resources.
            Services.Dispatcher.EnqueueAfter(() =>
            {
                InitializeMainWindowAfterSettingsLoad();
                _mainWindow?.Initialize();
            });
        }));

        // local functions
        bool RegisterInstance()
        {
            var appInstance = AppInstance.GetCurrent();
            var currentInstance = AppInstance.FindOrRegisterForKey(kInstanceKey);

            Logger.BuildLog("Instance")
                .WithCaller("OnLaunched")
                .WithParameters(("id", processId), ("isCurrent", currentInstance.IsCurrent), ("isSilent", AppSettings.SilentStart))
                .LogInformation();

            // The instance that owns kInstanceKey handles all later activations. CreateMainWindow
            // marshals onto the UI thread itself, and an existing window is activated through its
            // own queue.
            if (currentInstance.IsCurrent)
            {
                // if this is the current instance, set up to handle subsequent activations
                appInstance.Activated += new EventHandler<AppActivationArguments?>((_, _) =>
                {
                    if (_mainWindow == null)
                    {
                        CreateMainWindow();
                    }
                    else
                    {
                        _mainWindow.DispatcherQueue.TryEnqueue(ActivateMainWindow);
                    }
                });
                StartActivationListener();
                return true;
            }

            // if this instance is not the current instance, redirect the activation to the other instance
            // and exit this instance
            if (!AppSettings.SilentStart)
            {
                var appActivationArgs = appInstance.GetActivatedEventArgs();
                Logger.LogInformation("Switching to other instance", ("id", processId));
                try
                {
                    if (!IsStore)
                    {
                        // The wait is capped at 5 seconds so a stuck primary cannot hang this
                        // process; Exit follows whether or not the redirect finished.
                        currentInstance.RedirectActivationToAsync(appActivationArgs).AsTask().Wait(TimeSpan.FromSeconds(5));
                    }
                    else
                    {
                        // Store builds signal the primary instead of redirecting; the primary
                        // listens through StartActivationListener, which only runs when IsStore.
                        WindowActivationHelper.SignalActivation(currentInstance);
                    }
                }
                catch (Exception ex)
                {
                    Logger.BuildLog("Failed to redirect activation")
                        .WithCaller("OnLaunched")
                        .WithException(ex)
                        .WithParameter("id", processId)
                        .LogError();
                }
            }
            Exit();
            return false;
        }

        void TrackStartup()
        {
            // Track startup to detect unexpected shutdowns
            var shutdownStateTracker = Services.GetRequiredService<AppShutdownStateTracker>();
            shutdownStateTracker.MarkStartup();

            Services.GetRequiredService<BugReportSubmissionInformationCleaner>().ResetAfterUnexpectedShutdown();

            if (!shutdownStateTracker.WasPreviousShutdownClean)
            {
                Logger.LogWarning("Previous app shutdown was unexpected", ("id", processId));
            }
        }

        void InitializeResources()
        {
            // These statics must be set before XAML that uses the logo source or markup extensions
            // is created, which happens in CreateMainWindow.
            global::ZALSAREL.App.Resources.AppLogoImageSource.Services = Services;
            Resources["Resources"] = Services.GetRequiredService<IResources>();
            // WinUI's control styles, which every control's template comes from.
            Resources.MergedDictionaries.Add(new Microsoft.UI.Xaml.Controls.XamlControlsResources());
            // The converters that the XAML names by key, and the language that UpdateLanguageFromSettings sets.
            Resources.MergedDictionaries.Add(new Converters.ConverterResources());
            Resources["Language"] = new Themes.LanguageTheme();

            Markup.AppMarkupExtension.SetServices(Services);
        }

        void InitializeMainWindowAfterSettingsLoad()
        {
            // load settings and set theme, etc.
            var appSettings = Services.GetUserSettings<ApplicationUserSettingsData>();
            UpdateThemeFromSettings(appSettings);
            UpdateLanguageFromSettings(appSettings);
            InitializeToastHandling();
            InitializeSessionStateTracking();
        }

        void UpdateThemeFromSettings(IUserSettings<ApplicationUserSettingsData> settings)
        {
            var theme = settings.Data.Theme;
            Services.GetRequiredService<IResourceTheme>().SetTheme(theme);
        }

        void UpdateLanguageFromSettings(IUserSettings<ApplicationUserSettingsData> settings)
        {
            var language = settings.Data.Language;
            // System is resolved to a concrete language before looking up its resource code.
            if (language == AppLanguage.UseSystemDefault)
            {
                language = AppLanguageExtensions.GetCurrentSystemLanguage();
            }
            var code = AppLanguageExtensions.GetResourceLangCode(language);
            Microsoft.Windows.Globalization.ApplicationLanguages.PrimaryLanguageOverride = code;
            ((Themes.LanguageTheme)Application.Current.Resources["Language"]).CurrentLanguage = language;
            try
            {
                // An unknown code throws here. The UI language has already been switched above, so
                // only the thread culture is left unchanged.
                var culture = new System.Globalization.CultureInfo(code);
                // This sets the culture of the calling thread only.
                Thread.CurrentThread.CurrentCulture = culture;
            }
            catch (Exception ex)
            {
                Logger.BuildLog($"Failed to set current culture to {code}")
                    .WithException(ex)
                    .LogError();
            }
        }
    }

    private void InitializeToastHandling()
    {
        _openWindowToastHandler = Services.GetRequiredService<INotification>().ActionInvoked.Subscribe(args =>
        {
            // Actions other than these two are ignored.
            string action = INotification.GetAction(args);
            switch (action)
            {
                case "open":
                    // just open the window
                    Activate();
                    break;

                case "openNotificationsPage":
                    // open the main window and navigate to the notifications page
                    Activate();
                    // Navigation is queued after Activate so the window creation enqueued there
                    // runs first.
                    Dispatcher.EnqueueAfter(() => Services.Navigation.Navigate(typeof(NotificationsPage)));
                    break;
            }
        });
    }

    public void RestartApp(string? arguments = null)
    {
        UpdateTuningStateOnExit();
        // The tray is kept (false), so a failed restart still leaves it in place until Exit.
        ReleaseResources(false);

        // AppInstance.Restart only returns on failure; the result holds the failure reason.
        var result = AppInstance.Restart(arguments ?? string.Empty);

        // should never get here unless the restart failed
        Logger.LogError("Failed to restart app", ("reason", result));
        Exit();
    }

    public void QuitApp()
    {
        // Guards against a second quit, since both the tray and a session Quit state can call
        // this.
        if (_isSystemShutdown)
        {
            return;
        }
        _isSystemShutdown = true;

        UpdateTuningStateOnExit();
        ReleaseResources(true);
        Exit();
    }

    private void UpdateTuningStateOnExit()
    {
        // silently set the editing state to false when exiting the app
            
        var settings = Services.GetRequiredService<IUserSettings<PerformanceTuningUserSettingsData>>();

        // if currently editing, set to stable so that it doesn't get auto-reset on next startup
        if (settings.Data.IsEditing)
        {
            settings.ModifyData(x => x.IsStable = true);
        }
        settings.ModifyData(x => x.IsEditing = false);
    }

    public void Activate()
    {
        CreateMainWindow();
    }

    public void ReleaseResources(bool disposeSysTray = true)
    {
        // This is idempotent; QuitApp, RestartApp and ProcessExit can all reach it.
        if (_areResourcesReleased)
        {
            return;
        }

        Logger.LogInformation("Shutdown", ("id", Environment.ProcessId));

        Disposable.Dispose(ref _sessionStateSubscription);
        _isNarrowState.Dispose();
        // _exiting is completed and disposed before the window is destroyed, so MainWindow_Closed
        // sees IsDisposed and lets the close go through instead of hiding the window.
        _exiting.OnNext(true);
        _exiting.OnCompleted();
        _exiting.Dispose();

        if (disposeSysTray)
        {
            Disposable.Dispose(ref _sysTray);
        }
        DestroyMainWindow();
        _openWindowToastHandler?.Dispose();
        // Shutdown services run only if the startup services were started.
        if (_startupServicesInitialized)
        {
            AppServiceProviderExtensions.RunShutdownServices(Services);
        }
        // Shutdown is marked last and pairs with MarkStartup in TrackStartup.
        Services.GetRequiredService<AppShutdownStateTracker>().MarkShutdown();
        _areResourcesReleased = true;
    }

    public IValueObservable<bool> MainWindowVisible => _mainWindowVisible.AsValueObservable();

    public void AdjustMainWindowSizeAndPosition()
    {
        _mainWindow?.AdjustWindowSizeAndPosition();
    }

    public void RestoreMainWindowState()
    {
        _mainWindow?.Restore();
        RefreshWindowVisibility();
    }

    private void CreateMainWindow(bool isHidden = false, Action? onSplashScreenLoaded = null)
    {
        // activation (instance redirect) messages may be processed on a thread pool thread,
        // so we must ensure any UI creation/manipulation is marshaled onto the UI thread.

        IDispatcher dispatcher = Services.Dispatcher;
        dispatcher.Enqueue(() =>
        {
            // In hidden mode no window is created; the splash callback is kept until the window is
            // first shown from the tray or by an activation.
            if (isHidden)
            {
                // keep track of the callback function associated with the splash screen
                // showing, and call it when the hidden main window loads

                _deferredSplashScreenCallback = onSplashScreenLoaded;

                CreateSysTray();

                // even in hidden mode, the services must still be initialized before any
                // async callers call into them

                Task.Run(() =>
                {
                    AppServiceProviderExtensions.InitializeStartupServices(Services);
                    _startupServicesInitialized = true;
                });

                return;
            }

            if (_mainWindow == null)
            {
                _mainWindow = Services.GetRequiredService<Main.MainWindow>();
                _mainWindow.Activated += new Windows.Foundation.TypedEventHandler<object, WindowActivatedEventArgs>(MainWindow_Activated);
                _mainWindow.Closed += new Windows.Foundation.TypedEventHandler<object, WindowEventArgs>(MainWindow_Closed);
                _mainWindow.SizeChanged += new Windows.Foundation.TypedEventHandler<object, WindowSizeChangedEventArgs>(MainWindow_SizeChanged);

                _windowSizeChanged.OnNext(new Size((float)_mainWindow.Width, (float)_mainWindow.Height));
            }

            // notify when splash screen is no longer loading
            var splashScreenCallback = _deferredSplashScreenCallback ?? onSplashScreenLoaded;
            _deferredSplashScreenCallback = null;
            if (splashScreenCallback != null)
            {
                void OnSplashScreenLoaded(object sender, RoutedEventArgs args)
                {
                    // The handler detaches itself so the bootstrap callback fires only on the
                    // first splash load.
                    _mainWindow!.SplashScreenLoaded -= OnSplashScreenLoaded;
                    Services.Dispatcher.EnqueueAfter(() => splashScreenCallback());
                }
                _mainWindow.SplashScreenLoaded += OnSplashScreenLoaded;
            }

            CreateSysTray();
            ActivateMainWindow();
        });
    }

    /// <summary>
    /// Creates the tray icon once, unless the user turned it off in the preferences.
    /// </summary>
    private void CreateSysTray()
    {
        if (_sysTray is not null || !Services.GetUserSettings<ApplicationUserSettingsData>().Data.IsSystemTrayIconEnabled)
        {
            return;
        }
        _sysTray = new(Services, () => CreateMainWindow(), QuitApp);
    }

    private void RefreshWindowVisibility()
    {
        var isVisible = _mainWindow?.IsVisible ?? false;
        // Emits only on a change, so subscribers never see repeated values.
        if (_mainWindowVisible.Value == isVisible)
        {
            return;
        }
        _mainWindowVisible.OnNext(isVisible);
    }

    private void MainWindow_Activated(object sender, WindowActivatedEventArgs args)
    {
        switch (args.WindowActivationState)
        {
            case WindowActivationState.PointerActivated:
            case WindowActivationState.CodeActivated:
                // The tray is created on the first activation by pointer or code; later calls are
                // no-ops.
                CreateSysTray();
                break;
        }
    }

    /// <summary>
    /// Called when the main window closes.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    /// <remarks>
    /// The window menu close command and ALT+F4 normally stop the
    /// message pump, but the app continues to run because of the sys tray icon. Note that this method executes
    /// on the UI thread.
    /// </remarks>
    private void MainWindow_Closed(object sender, WindowEventArgs args)
    {
        // Once resources are released the close proceeds normally; otherwise the close is
        // cancelled below and the window only hides.
        if (_exiting.IsDisposed)
        {
            return;
        }

        // dismiss any open dialogs
        Services.GetRequiredService<IDialog>().DismissCurrentDialog();

        _mainWindow?.Hide();
        _mainWindowVisible.OnNext(false);
        // Setting Handled cancels the close, so the window object survives and can be shown again
        // from the tray.
        args.Handled = true;
        // keep the app running

        var telemetry = Services.GetService<ITelemetry>();
        telemetry?.Write(TelemetryEvent.App_MainWindow, TelemetryStatus.Completed);
    }

    private void MainWindow_SizeChanged(object sender, WindowSizeChangedEventArgs e)
    {
        _windowSizeChanged.OnNext(e.Size);
    }

    private void ActivateMainWindow()
    {
        if (_mainWindow is null) 
        {
            return;
        }
        _mainWindow.Activate();
        _mainWindowVisible.OnNext(true);
        ShowMainWindow();

        // send telemetry event
        var telemetry = Services.GetService<ITelemetry>();
        telemetry?.Write(TelemetryEvent.App_MainWindow, TelemetryStatus.Started);
    }

    private void DestroyMainWindow()
    {
        if (_mainWindow is null)
        {
            return;
        }
        _mainWindow.Activated -= new Windows.Foundation.TypedEventHandler<object, WindowActivatedEventArgs>(MainWindow_Activated);
        _mainWindow.Closed -= new Windows.Foundation.TypedEventHandler<object, WindowEventArgs>(MainWindow_Closed);
        _mainWindow.SizeChanged -= new Windows.Foundation.TypedEventHandler<object, WindowSizeChangedEventArgs>(MainWindow_SizeChanged);
        _activationListenerSubscription?.Dispose();
        _mainWindow.Close();
    }

    private void ShowMainWindow()
    {
        var hWnd = WindowNative.GetWindowHandle(_mainWindow);
        // The result is ignored; Windows may refuse to move the window to the foreground.
        _ = SetForegroundWindow(hWnd);
    }

    public INativeWindow? CreateWindow(string text, object content, NativeWindowStyle style, bool isOverlay)
    {
        // content must be a UIElement
        if (content is not UIElement element)
        {
            // A non-UIElement yields null rather than an exception.
            return null;
        }

        // create a new native XAML window
        return new Windowing.XamlSourceWindow(text, style, isOverlay, Logger)
        {
            Content = element,
        };
    }

    private SysTray.SysTray? _sysTray;
    private IDisposable? _openWindowToastHandler;
    private Main.MainWindow? _mainWindow;
    private IDisposable? _activationListenerSubscription;
    private Action? _deferredSplashScreenCallback;

    private void StartActivationListener()
    {
        if (!IsStore)
        {
            return;
        }
        _activationListenerSubscription = WindowActivationHelper.CreateWindowActivationListener(() =>
        {
            if (_mainWindow == null)
            {
                CreateMainWindow();
            }
            else
            {
                _mainWindow!.DispatcherQueue.TryEnqueue(ActivateMainWindow);
            }
        });
    }

    internal static void ParseCommandLine(AppSettings appSettings, string?[] args)
    {
        args.ForEach(arg =>
        {
            // Only "-s" is recognised; other dash arguments and plain arguments are ignored.
            if (!arg!.StartsWith('-'))
            {
                return;
            }
            if (arg == "-s")
            {
                appSettings.SilentStart = true;
            }
        });
    }

    /// <summary>
    /// Detects if the app was launched by the Windows startup task (sign-on).
    /// For launches by the startup task, we don't want to show a main window on startup.
    /// </summary>
    /// <remarks>
    /// Also ensures the startup task is enabled.
    /// </remarks>
    private void DetectStartupTaskActivation()
    {
        if (!IsStore)
        {
            return;
        }

        // Only Store builds check for a startup-task launch; other builds return above.
        var appActivationArgs = AppInstance.GetCurrent().GetActivatedEventArgs();
        if (appActivationArgs.Kind == ExtendedActivationKind.StartupTask)
        {
            // Windows launched us via startup task (sign-on)
            AppSettings.SilentStart = true;
        }

        // Ensure startup task is enabled
        var appInstance = AppInstance.GetCurrent();
        if (appInstance.IsCurrent)
        {
            // Fire and forget; all failures are swallowed inside.
            _ = EnsureStartupTaskEnabledAsync();
        }
    }

    private void InitializeSessionStateTracking()
    {
        _sessionStateSubscription = Services.GetService<IPlatform>()?.SessionState.Subscribe(state =>
        {
            // Quit wins over every other state. After a DriverInstalling state has been seen, the
            // first state without that flag triggers a restart.
            if (state == PlatformSessionState.Quit)
            {
                QuitApp();
            }
            else if (state.IsSet(PlatformSessionState.DriverInstalling))
            {
                _isDriverInstalling = true;
            }
            else if (_isDriverInstalling)
            {
                Dispatcher.Enqueue(() =>
                {
                    // "-s" brings the app back hidden when the window was not visible;
                    // ParseCommandLine turns it into SilentStart.
                    var restartArgs = MainWindowVisible.Value ? null : "-s";
                    RestartApp(restartArgs);
                });
            }

            // This runs for every state, including after QuitApp has released resources.
            RefreshWindowVisibility();
        });
    }
}
