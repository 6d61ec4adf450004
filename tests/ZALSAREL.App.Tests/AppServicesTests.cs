using System.Reactive.Linq;
using Microsoft.Extensions.DependencyInjection;
using Windows.Foundation;
using ZALSAREL.App.Extensions;
using ZALSAREL.App.Main;
using ZALSAREL.App.Resources;
using ZALSAREL.Logging;
using ZALSAREL.Reactive;
using ZALSAREL.Settings;
using ZALSAREL.Threading;
using ZALSAREL.Windowing;
using ZALSAREL.App.Overlay.Tests;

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

    public AppServicesTests() => Environment.SetEnvironmentVariable("ZALSAREL_APP_LOCAL_FOLDER", _folder);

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
    /// Services whose construction needs the Windows runtime: WinUI windows and views.
    /// </summary>
    private static readonly Type[] WindowsRuntimeOnly = [typeof(MainWindow), typeof(MainView)];

    [Fact]
    public void Every_registered_service_resolves_including_startup_and_shutdown_sets()
    {
        var collection = Register(new TestApp());
        var provider = collection.BuildServiceProviderWithSelf();
        var failures = new List<string>();
        foreach (var type in collection.Select(d => d.ServiceType).Where(t => !t.IsGenericTypeDefinition).Distinct().Except(WindowsRuntimeOnly))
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
        Assert.Empty(failures);
        Assert.NotEmpty(provider.GetServices<IAsyncStartup>());
        Assert.NotEmpty(provider.GetServices<IShutdown>());
    }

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
