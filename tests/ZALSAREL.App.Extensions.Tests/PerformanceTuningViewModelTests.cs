using System.Collections.Concurrent;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Common;
using ZALSAREL.App.Extensions.Performance.Tuning;
using ZALSAREL.DeviceControl;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Settings;
using ZALSAREL.Service.API;
using ZALSAREL.Threading;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The tuning page's view model over the simulated card of stubs/ZenvonorDevice (the app's
/// registrations, graphics control as the app registers it), settings in a temporary app local folder.
/// The tuning groups are loaded only while the service answers, so the tuning test starts it in this
/// process as its Main does.
/// </summary>
public sealed partial class PerformanceTuningViewModelTests : IDisposable
{
    /// <summary>
    /// The app's dispatcher: one UI thread runs what is enqueued, in order; thread-pool work runs on
    /// the pool (the tuning groups are added from there, after the page read the adapter's groups).
    /// </summary>
    private sealed class UiThreadDispatcher : IDispatcher, IDisposable
    {
        private readonly BlockingCollection<Action> _queue = [];
        private readonly Thread _thread;

        public UiThreadDispatcher()
        {
            _thread = new Thread(() => { foreach (var action in _queue.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            _thread.Start();
        }

        public bool HasAccessToCurrentThread => Thread.CurrentThread == _thread;
        public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
        public void Enqueue(Action action) => _queue.Add(action);
        public void Enqueue<T>(Action<T> action, T obj) => _queue.Add(() => action(obj));
        public void EnqueueAfter(Action action) => _queue.Add(action);
        public void RunInThreadPool(Func<Task> func) => Task.Run(func);
        public void RunInThreadPool(Action action) => Task.Run(action);
        public void RunInThreadPoolThenEnqueue(Action action, Action dispatch) => Task.Run(() => { action(); Enqueue(dispatch); });
        public void Access(Action action) => Access<object?>(() => { action(); return null; });
        public TValue Access<TValue>(Func<TValue> func)
        {
            if (HasAccessToCurrentThread) return func();
            var done = new TaskCompletionSource<TValue>();
            Enqueue(() => { try { done.SetResult(func()); } catch (Exception e) { done.SetException(e); } });
            return done.Task.GetAwaiter().GetResult();
        }
        public Task<TValue> RunWithTimeoutAsync<TValue>(Task<TValue> task, TimeSpan timeout, TValue defaultTimeoutValue) => task;
        public void Dispose() => _queue.CompleteAdding();
    }

    /// <summary>The service's pipe names are fixed: one test process at a time serves or misses them.</summary>
    internal static FileStream LockServicePipes()
    {
        while (true)
        {
            try
            {
                return new FileStream(Path.Combine(Path.GetTempPath(), "zalsarel-service-pipes.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                Thread.Sleep(100);
            }
        }
    }

    private readonly FileStream _pipes = LockServicePipes();
    private readonly AppServices _app = new();
    private readonly UiThreadDispatcher _ui = new();
    private readonly ServiceProvider _services;

    public PerformanceTuningViewModelTests()
        => _services = AppServices.Registrations().AddClientServiceRequests().AddGraphicsControl()
                                  .AddSingleton<IDispatcher>(_ui).BuildServiceProvider();

    public void Dispose()
    {
        _services.Dispose();
        _ui.Dispose();
        _app.Dispose();
        _pipes.Dispose();
    }

    private PerformanceTuningViewModel NavigateToTuning() => _ui.Access(() =>
    {
        var viewModel = _services.GetRequiredService<PerformanceTuningViewModel>();
        viewModel.OnNavigatingTo();
        return viewModel;
    });

    [Fact]
    public async Task TheChosenAdapterIsListed_WithoutTheServiceNothingIsTuned_AndResetForgetsTheKeptTuning()
    {
        var viewModel = NavigateToTuning();

        var adapter = Assert.Single(viewModel.Context!.Adapters);
        Assert.Same(adapter, viewModel.Context.SelectedAdapter);
        var tuning = Assert.Single(viewModel.AdapterTuningProperties);
        Assert.True(tuning.IsActivated);

        // No service runs here, so the tuning groups (served by it) are never added.
        await adapter.WaitForTuningSettingsToPopulateAsync().WaitAsync(TimeSpan.FromSeconds(10));
        Assert.Empty(_ui.Access(() => tuning.WritableProperties.ToArray()));
        Assert.False(viewModel.IsApplyPanelVisible);

        var settings = _services.GetUserSettings<PerformanceTuningUserSettingsData>();
        settings.ModifyData(d => ((List<PerformanceTuningAdapterUserSettingsData>)d.Adapters).Add(new() { Id = adapter.PersistentId, Gpu = { TuningType = TuningType.Manual, PowerLimit = 200 } }));

        _ui.Access(() => viewModel.ResetSettingsCommand.Execute(null));

        Assert.DoesNotContain(settings.Data.Adapters, a => a.Id == adapter.PersistentId);
    }

    [Fact]
    public async Task AnAppliedTuningReachesTheCard_DiscardKeepsTheCard_AndResetRestoresItsDefault()
    {
        await using var service = new RunningService();
        var viewModel = NavigateToTuning();
        var adapter = Assert.Single(viewModel.Context!.Adapters);
        await adapter.WaitForTuningSettingsToPopulateAsync().WaitAsync(TimeSpan.FromSeconds(10));
        var tuning = Assert.Single(viewModel.AdapterTuningProperties);
        var card = _services.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(gc => gc.Adapters).Single();
        object? OnCard(GraphicsPropertyGroupId group, GraphicsPropertyId id) => card.PropertyGroups.Single(g => g.Id == group).Properties.Single(p => p.Id == id).Value;
        DeviceWritablePropertyViewModel Tuned(DevicePropertyId id) => _ui.Access(() => tuning.WritableProperties.Single(p => p.Property.Id == id));

        var powerLimit = Tuned(DevicePropertyId.Overclocking_GpuPowerLimit);
        var fanSpeed = Tuned(DevicePropertyId.Fan_SpeedLimit);
        var defaultPowerLimit = OnCard(GraphicsPropertyGroupId.Overclocking, GraphicsPropertyId.Overclocking_GpuPowerLimit);
        var defaultFan = OnCard(GraphicsPropertyGroupId.Fan, GraphicsPropertyId.Fan_SpeedLimit);

        // A changed value waits for Apply; Apply writes it to the card and keeps it.
        _ui.Access(() => { powerLimit.Value = 210.0; fanSpeed.Value = 80; });
        Assert.True(viewModel.IsApplyPanelVisible);
        Assert.Equal(defaultPowerLimit, OnCard(GraphicsPropertyGroupId.Overclocking, GraphicsPropertyId.Overclocking_GpuPowerLimit));
        _ui.Access(() => viewModel.ApplyChangesCommand.Execute(null));
        Assert.False(viewModel.IsApplyPanelVisible);
        Assert.Equal(210.0, Convert.ToDouble(OnCard(GraphicsPropertyGroupId.Overclocking, GraphicsPropertyId.Overclocking_GpuPowerLimit)));
        Assert.Equal(80, Convert.ToInt32(OnCard(GraphicsPropertyGroupId.Fan, GraphicsPropertyId.Fan_SpeedLimit)));
        Assert.Equal(210.0, _services.GetUserSettings<PerformanceTuningUserSettingsData>().Data.Adapters.Single(a => a.Id == adapter.PersistentId).Gpu.PowerLimit);

        // Discard drops a new change; the card keeps the applied value.
        _ui.Access(() => { powerLimit.Value = 150.0; viewModel.DiscardChangesCommand.Execute(null); });
        Assert.Equal(210.0, Convert.ToDouble(OnCard(GraphicsPropertyGroupId.Overclocking, GraphicsPropertyId.Overclocking_GpuPowerLimit)));
        Assert.Equal(210.0, Convert.ToDouble(_ui.Access(() => powerLimit.Value)));

        // Reset puts the card's overclocking and fan back to their defaults and forgets the kept tuning.
        _ui.Access(() => viewModel.ResetSettingsCommand.Execute(null));
        Assert.Equal(defaultPowerLimit, OnCard(GraphicsPropertyGroupId.Overclocking, GraphicsPropertyId.Overclocking_GpuPowerLimit));
        Assert.Equal(defaultFan, OnCard(GraphicsPropertyGroupId.Fan, GraphicsPropertyId.Fan_SpeedLimit));
        Assert.DoesNotContain(_services.GetUserSettings<PerformanceTuningUserSettingsData>().Data.Adapters, a => a.Id == adapter.PersistentId);
    }
}
