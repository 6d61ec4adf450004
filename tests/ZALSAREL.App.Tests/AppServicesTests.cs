using System.Reactive.Linq;
using Microsoft.Extensions.DependencyInjection;
using Windows.Foundation;
using ZALSAREL.App.Extensions;
using ZALSAREL.App.Extensions.Home;
using ZALSAREL.App.Extensions.Home.UnsupportedConfiguration;
using ZALSAREL.DeviceControl.CPU;
using ZALSAREL.GraphicsControl;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Service.API;
using ZALSAREL.App.Main;
using ZALSAREL.App.Resources;
using ZALSAREL.Logging;
using ZALSAREL.Reactive;
using ZALSAREL.Settings;
using ZALSAREL.Threading;
using ZALSAREL.Windowing;

namespace ZALSAREL.App.Tests;

/// <summary>
/// The app's service container, built with the registration calls that AppCore.Services makes.
/// WinUI cannot run here: AddFunctionality's first step captures the UI thread's DispatcherQueue,
/// so its chain is made step by step with a dispatcher that runs each action at once, and IApp
/// (AppCore is a WinUI Application) is a plain object with the flags under test.
/// </summary>
public sealed class AppServicesTests : IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("app-tests").FullName;

    public AppServicesTests() => Environment.SetEnvironmentVariable(Platform.AppLocalStorage.FolderVariable, _folder);

    public void Dispose() => Directory.Delete(_folder, true);

    internal static IServiceCollection Register(IApp app)
        => new ServiceCollection()
            .AddSingleton(app)
            .AddExtendedLogging()
            .AddResources()
            .AddUserSettings()
            // AddFunctionality, after its DispatcherQueue capture
            .AddSingleton<IDispatcher, ImmediateDispatcher>()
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
            .AddSingleton<Wrappers.GraphicsAPIs.IGraphicsApisWrapper, Wrappers.GraphicsAPIs.GraphicsApisWrapper>()
            .AddViewsAndViewModels()
            .AddAppExtensions()
            .AddDcaTelemetry();

    /// <summary>
    /// Services whose construction needs the Windows runtime, so they are not resolved here:
    /// MainWindow (a WinUI Window), MainView and every page that AddAppExtensions registers
    /// (HomePage, GraphicsPage, SettingsPage ... : WinUI elements, created through WinRT
    /// activation), and BackgroundWindow, whose constructor creates a Win32 window.
    /// </summary>
    private static bool NeedsWindowsRuntime(Type type)
        => typeof(Microsoft.UI.Xaml.DependencyObject).IsAssignableFrom(type)
           || typeof(Microsoft.UI.Xaml.Window).IsAssignableFrom(type)
           || type == typeof(BackgroundWindow);

    [Fact]
    public void Every_registered_service_resolves_including_startup_and_shutdown_sets()
    {
        var collection = Register(new TestApp());
        var provider = collection.BuildServiceProviderWithSelf();
        var failures = new List<string>();
        foreach (var type in collection.Select(d => d.ServiceType).Where(t => !t.IsGenericTypeDefinition).Distinct().Where(t => !NeedsWindowsRuntime(t)))
        {
            try
            {
                _ = provider.GetServices(type).ToList();
            }
            catch (Exception e)
            {
                failures.Add($"{type.Name}: {e.GetType().Name} {e.Message}");
            }
        }
        Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        Assert.NotEmpty(provider.GetServices<IAsyncStartup>());
        Assert.NotEmpty(provider.GetServices<IShutdown>());
    }

    [Theory]
    [InlineData(false, true, typeof(HomeExtension))]
    [InlineData(false, false, typeof(UnsupportedHomeExtension))]
    [InlineData(true, false, typeof(HomeExtension))]
    public void Main_view_model_shows_the_extension_set_that_the_app_flags_select(bool driverMismatch, bool supported, Type initial)
    {
        var provider = Register(new TestApp { IsDriverMismatch = driverMismatch, IsSystemConfigurationSupported = supported }).BuildServiceProviderWithSelf();
        // A driver mismatch wins over an unsupported configuration.
        var expected = driverMismatch ? AppExtensions.DriverMismatchTypes
            : supported ? AppExtensions.Types
            : AppExtensions.UnsupportedConfigurationTypes;

        var viewModel = provider.GetRequiredService<MainViewModel>();

        Assert.Equal(expected, viewModel.AllExtensions.Select(x => x.AppExtension.GetType()));
        Assert.Equal(initial, viewModel.AllExtensions.Single(x => x.IsSelected).AppExtension.GetType());
    }

    [Fact]
    public void Only_the_s_argument_selects_silent_start()
    {
        var settings = new AppSettings();
        AppCore.ParseCommandLine(settings, ["ZALSAREL.App", "s", "-x", "--s"]);
        Assert.False(settings.SilentStart);

        AppCore.ParseCommandLine(settings, ["ZALSAREL.App", "-s"]);
        Assert.True(settings.SilentStart);
    }

    /// <summary>
    /// IApp is implemented only by AppCore, a WinUI Application that can't be created on Linux:
    /// this one only reports the flags under test.
    /// </summary>
    internal sealed class TestApp : IApp
    {
        public bool IsStore => false;
        public bool IsSystemConfigurationSupported { get; init; } = true;
        public bool IsDriverMismatch { get; init; }
        public IValueObservable<bool> MainWindowVisible { get; } = new ValueSubject<bool>(false).AsValueObservable();
        public IObservable<bool> Exiting => Observable.Never<bool>();
        public string Location => AppContext.BaseDirectory;
        public nint HInstance => 0;
        public IValueObservable<bool> IsNarrowState { get; } = new ValueSubject<bool>(false).AsValueObservable();
        public IValueObservable<Size> WindowSizeChanged { get; } = new ValueSubject<Size>(new Size(1400, 900)).AsValueObservable();
        public void RestartApp(string? arguments = null) => throw new NotSupportedException();
        public void Activate() => throw new NotSupportedException();
        public void AdjustMainWindowSizeAndPosition() => throw new NotSupportedException();
        public void RestoreMainWindowState() => throw new NotSupportedException();
        public INativeWindow CreateWindow(string text, object? content, NativeWindowStyle style, bool isOverlay) => throw new NotSupportedException();
        public void QuitApp() => throw new NotSupportedException();
    }
}
