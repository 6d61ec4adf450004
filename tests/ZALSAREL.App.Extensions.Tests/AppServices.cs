using System.Net;
using System.Net.Sockets;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Resources;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using ZALSAREL.Reactive;
using ZALSAREL.Settings;
using ZALSAREL.Threading;
using ZALSAREL.Windowing;
using Windows.Foundation;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The app's container as AppCore builds it, with the program's own Add…() calls; of
/// AddFunctionality, which takes WinUI's dispatcher queue (not on Linux), the calls and lines these
/// pages need. Settings go to a temporary app local folder.
/// </summary>
internal sealed class AppServices : IDisposable
{
    /// <summary>
    /// IApp is implemented only by AppCore, a WinUI Application that can't be created on Linux; the
    /// view models here read its IsStore flag and its window size only.
    /// </summary>
    private sealed class FlagsApp(bool isStore) : IApp
    {
        public bool IsStore => isStore;
        public bool IsSystemConfigurationSupported => true;
        public bool IsDriverMismatch => false;
        public IValueObservable<bool> MainWindowVisible => throw new NotSupportedException();
        public IObservable<bool> Exiting => throw new NotSupportedException();
        public string Location => throw new NotSupportedException();
        public IntPtr HInstance => throw new NotSupportedException();
        public void RestartApp(string? arguments = null) => throw new NotSupportedException();
        public void Activate() => throw new NotSupportedException();
        public void AdjustMainWindowSizeAndPosition() => throw new NotSupportedException();
        public void RestoreMainWindowState() => throw new NotSupportedException();
        public INativeWindow CreateWindow(string text, object? content, NativeWindowStyle style, bool isOverlay) => throw new NotSupportedException();
        public IValueObservable<bool> IsNarrowState => throw new NotSupportedException();
        public IValueObservable<Size> WindowSizeChanged { get; } = new ValueSubject<Size>(new Size(1400, 900)).AsValueObservable();
        public void QuitApp() => throw new NotSupportedException();
    }

    public string Folder { get; } = Path.Combine(Path.GetTempPath(), "zalsarel-pages-" + Guid.NewGuid().ToString("N"));

    public AppServices() => Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, Folder);

    public static IServiceCollection Registrations(bool isStore = false)
        => new ServiceCollection()
            .AddSingleton<IApp>(new FlagsApp(isStore))
            .AddExtendedLogging()
            .AddResources()
            .AddUserSettings()
            // AddFunctionality, less what needs WinUI's dispatcher queue and the graphics card
            .AddSingleton<IDispatcher, ImmediateDispatcher>()
            .AddSingleton<AppShutdownStateTracker>()
            .AddSingleton<ICommonServices, CommonServices>()
            .AddPlatform()
            .AddSettings()
            .AddWindowing()
            .AddResourceServices()
            .AddViewsAndViewModels()
            .AddAppExtensions()
            .AddDcaTelemetry();

    /// <summary>A new container over the same folder: the app's next start.</summary>
    public ServiceProvider Start(bool isStore = false) => Registrations(isStore).BuildServiceProviderWithSelf();

    public void Dispose()
    {
        Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, null);
        if (Directory.Exists(Folder)) Directory.Delete(Folder, recursive: true);
    }

    public static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}

/// <summary>
/// The service, built and run as its Main does, until it is disposed.
/// </summary>
internal sealed class RunningService : IAsyncDisposable
{
    private readonly CancellationTokenSource _stopping = new();
    private readonly ServiceProvider _service = Service.Program.BuildServiceProvider();
    private readonly Task _running;

    public RunningService() => _running = Service.Program.RunAsync(_service, _stopping.Token);

    public async ValueTask DisposeAsync()
    {
        _stopping.Cancel();
        await _running;
        await _service.DisposeAsync();
        _stopping.Dispose();
    }
}
