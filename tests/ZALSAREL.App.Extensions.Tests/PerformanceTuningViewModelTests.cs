using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Performance.Tuning;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using ZALSAREL.Settings;
using ZALSAREL.Service.API;
using ZALSAREL.Threading;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The tuning page's view model over the simulated card of stubs/ZenvonorDevice (graphics control as
/// the app registers it), settings in a temporary app local folder.
/// </summary>
public sealed class PerformanceTuningViewModelTests : IDisposable
{
    /// <summary>The app's dispatcher is WinUI's; here every action runs at once.</summary>
    private sealed class InlineDispatcher : IDispatcher
    {
        public bool HasAccessToCurrentThread => true;
        public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
        public void Enqueue(Action action) => action();
        public void Enqueue<T>(Action<T> action, T obj) => action(obj);
        public void EnqueueAfter(Action action) => action();
        public void RunInThreadPool(Func<Task> func) => func().Wait();
        public void RunInThreadPool(Action action) => action();
        public void RunInThreadPoolThenEnqueue(Action action, Action dispatch) { action(); dispatch(); }
        public void Access(Action action) => action();
        public TValue Access<TValue>(Func<TValue> func) => func();
        public Task<TValue> RunWithTimeoutAsync<TValue>(Task<TValue> task, TimeSpan timeout, TValue defaultTimeoutValue) => task;
    }

    /// <summary>The Windows registry, which Linux lacks: nothing stored, so every feature takes its default.</summary>
    private sealed class TestRegistry : IRegistry
    {
        public bool TryGetValue<T>(RegistryLocation location, string name, out T value)
        {
            value = default!;
            return false;
        }
        public T GetValue<T>(RegistryLocation location, string name) => throw new NotSupportedException();
        public IEnumerable<T> GetValues<T>(RegistryLocation location, string name) => throw new NotSupportedException();
        public IEnumerable<(int? index, T value)> GetValuesWithIndex<T>(RegistryLocation location, string name) => throw new NotSupportedException();
        public bool KeyExists(RegistryLocation location, string name) => throw new NotSupportedException();
        public bool SetValue(RegistryLocation location, string name, object value) => throw new NotSupportedException();
        public bool DeleteValue(RegistryLocation location, string name) => throw new NotSupportedException();
        public IObservable<RegistryLocation> GetLocationObservable(RegistryLocation location) => throw new NotSupportedException();
    }

    private readonly string _folder = Path.Combine(Path.GetTempPath(), "zalsarel-tuning-" + Guid.NewGuid().ToString("N"));
    private readonly ServiceProvider _services;

    public PerformanceTuningViewModelTests()
    {
        Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, _folder);
        // AddExtendedLogging(), AddUserSettings(), AddDcaTelemetry(), AddClientServiceRequests(),
        // AddGraphicsControl() and AddAppExtensions() are the program's own calls; the other lines
        // register the same classes as 009's AddPlatform, which the tests cannot call, and an empty
        // registry in place of Windows'.
        _services = new ServiceCollection()
            .AddExtendedLogging()
            .AddUserSettings()
            .AddDcaTelemetry()
            .AddAppExtensions()
            .AddSingleton<IDispatcher, InlineDispatcher>()
            .AddSingleton<IStorage, AppLocalStorage>()
            .AddSingleton<ICrypto, Crypto>()
            .AddSingleton<IRegistry, TestRegistry>()
            .AddSingleton<IFeatureSettings, RegistryStoredFeatureSettings>()
            .AddClientServiceRequests()
            .AddGraphicsControl()
            .BuildServiceProvider();
    }

    public void Dispose()
    {
        _services.Dispose();
        Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, null);
        if (Directory.Exists(_folder)) Directory.Delete(_folder, recursive: true);
    }

    [Fact]
    public async Task TheChosenAdapterIsListed_WithoutTheServiceNothingIsTuned_AndResetForgetsTheKeptTuning()
    {
        var viewModel = _services.GetRequiredService<PerformanceTuningViewModel>();
        viewModel.OnNavigatingTo();

        var adapter = Assert.Single(viewModel.Context!.Adapters);
        Assert.Same(adapter, viewModel.Context.SelectedAdapter);
        var tuning = Assert.Single(viewModel.AdapterTuningProperties);
        Assert.True(tuning.IsActivated);

        // No service runs here, so the tuning groups (served by it) are never added.
        await adapter.WaitForTuningSettingsToPopulateAsync().WaitAsync(TimeSpan.FromSeconds(10));
        Assert.Empty(tuning.WritableProperties);
        Assert.False(viewModel.IsApplyPanelVisible);

        var settings = _services.GetUserSettings<PerformanceTuningUserSettingsData>();
        settings.ModifyData(d => ((List<PerformanceTuningAdapterUserSettingsData>)d.Adapters).Add(new() { Id = adapter.PersistentId, Gpu = { TuningType = TuningType.Manual, PowerLimit = 200 } }));

        viewModel.ResetSettingsCommand.Execute(null);

        Assert.DoesNotContain(settings.Data.Adapters, a => a.Id == adapter.PersistentId);
    }
}
