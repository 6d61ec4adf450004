/*
 * Builds the graphics stack in a real dependency-injection container, one per test because xUnit
 * creates a new class instance for each test. Tests reach the single adapter through the factory's
 * controller and write properties through writable wrappers. They then read the values back
 * through the Adapter property, which asks the factory again, to show that a write changed the
 * controller's state and not just the local wrapper. Other tests check the old-generation
 * interfaces, agreement with the metrics session, the global settings reset and rebuilding the
 * controller.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Logging;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Service.API;
using ZALSAREL.Platform;
using ZALSAREL.Settings;
using ZALSAREL.Threading;
using IGraphicsControlFactory = ZALSAREL.DeviceControl.GPU.IGraphicsControlFactory;
using IGraphicsAdapter = ZALSAREL.DeviceControl.GPU.IGraphicsAdapter;

namespace ZALSAREL.Implementations.Tests;

/// <summary>
/// Graphics control as the app registers it (AddGraphicsControl, AddExtendedLogging), over the
/// simulated card of stubs/ZenvonorDevice. The registry has no feature value here, so the client
/// backend is picked; no service runs, so after its ping times out (5 s) it falls back to CtlLib.
/// </summary>
public class GraphicsControlTests : IDisposable
{
    /// <summary>
    /// Owned by this instance and disposed in Dispose, so singletons built for one test are
    /// released before the next test builds its own.
    /// </summary>
    private readonly ServiceProvider services_;

    public GraphicsControlTests()
    {
        services_ = new ServiceCollection()
            .AddSingleton<IDispatcher, ImmediateDispatcher>()
            .AddExtendedLogging()
            .AddSingletonWithAlias<IRegistry, IShutdown, Win32Registry>()
            .AddSingleton<IFeatureSettings, RegistryStoredFeatureSettings>()
            .AddClientServiceRequests()
            .AddGraphicsControl()
            .AddPerformanceMetrics()
            .AddSingleton<ICommonServices, CommonServices>()
            .AddSettingsReset()
            .BuildServiceProvider();
    }

    public void Dispose() => services_.Dispose();

    /// <summary>
    /// Re-evaluated on every read: it asks the factory for its current controller, so after Reset
    /// it yields the rebuilt adapter. Assert.Single fails the test if zero or several adapters are
    /// listed.
    /// </summary>
    private IGraphicsAdapter Adapter => Assert.Single(services_.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(gc => gc.Adapters));

    [Fact]
    public void The_app_lists_the_adapter_and_display_and_changes_a_3d_feature_ecc_and_brightness()
    {
        var adapter = Adapter;
        Assert.False(string.IsNullOrEmpty(adapter.Name));
        Assert.Equal(DeviceComponentType.GPU, adapter.Id.Type);
        var display = adapter.Displays.First();
        Assert.True(display.IsActive);
        Assert.False(adapter.Type.IsIntegrated);

        // The frame limit is written through the Feature group's writable view and read back
        // through a separate adapter lookup.
        var frameLimit = adapter.GetPropertyGroup(DevicePropertyGroupId.Feature).GetWritableProperty(DevicePropertyId.Feature_FrameLimit);
        frameLimit.Value = 60u;
        Assert.Equal(60u, Adapter.GetProperty(DevicePropertyId.Feature_FrameLimit).Value);

        // ECC is changed by writing the pending state, set here to the inverse of the current
        // state; for example, current false gives pending true.
        var eccPending = adapter.GetPropertyGroup(DevicePropertyGroupId.MemoryEcc).GetWritableProperty(DevicePropertyId.MemoryEcc_PendingState);
        var eccCurrent = adapter.GetProperty(DevicePropertyId.MemoryEcc_CurrentState).ValueAs<bool>();
        eccPending.Value = !eccCurrent;
        Assert.Equal(!eccCurrent, eccPending.ValueAs<bool>());
        // The current state stays read-only, so toggling ECC changes only the pending value.
        Assert.True(adapter.GetProperty(DevicePropertyId.MemoryEcc_CurrentState).IsReadOnly);

        var brightness = display.Color.GetWritableProperty(DevicePropertyId.DisplayColor_BrightnessAll);
        brightness.Value = 80.0;
        // Value is object?, so it is cast to double and compared to 3 decimal places; any stored
        // value within 0.0005 of 80 passes.
        Assert.Equal(80.0, (double)display.Color.GetProperty(DevicePropertyId.DisplayColor_BrightnessAll).Value!, 3);
    }

    [Fact]
    public void The_old_generation_interfaces_reach_the_same_controller()
    {
        // Resolving the old-generation factory interface must return the same instance as the
        // DeviceControl.GPU one, so both interface sets drive one controller.
        var factory = services_.GetRequiredService<GraphicsControl.IGraphicsControlFactory>();
        Assert.Same(factory, services_.GetRequiredService<IGraphicsControlFactory>());
        Assert.False(services_.GetRequiredService<IGraphicsControlFactory>().IsDriverMismatch);

        // The old-generation GraphicsController is nullable, hence the null-forgiving operator.
        var adapter = Assert.Single(factory.GraphicsController!.Access(gc => gc.Adapters));
        var features = adapter.PropertyGroups.Single(g => g.Id == GraphicsPropertyGroupId.Feature);
        var frameLimit = features.Properties.OfType<IGraphicsWritableProperty>().Single(p => p.Id == GraphicsPropertyId.Feature_FrameLimit);
        frameLimit.Value = 30u;
        // A write through the old-generation property is read back through the new interface,
        // which shows that both views share state.
        Assert.Equal(30u, Adapter.GetProperty(DevicePropertyId.Feature_FrameLimit).Value);

        // Reset puts the features back to their defaults, except the retro scaling one.
        features.ResetAllProperties();
        Assert.Equal(frameLimit.DefaultValue, frameLimit.Value);
        // Every display reached through the old-generation adapter must report the Display
        // component type.
        Assert.All(adapter.Displays, d => Assert.Equal(DeviceComponentType.Display, d.ComponentType));
    }

    [Fact]
    public void The_performance_page_reads_live_gpu_metrics_of_the_adapter_that_the_metrics_session_names()
    {
        var adapter = Adapter;
        var metrics = adapter.GetPropertyGroup(DevicePropertyGroupId.Metrics);
        var timeStamp = metrics.GetProperty(DevicePropertyId.PowerTelemetry_TimeStamp);
        var first = timeStamp.ValueAs<double>();
        // Waiting 20 ms gives the simulated clock time to advance. RefreshVolatileProperties must
        // update the same timeStamp object in place, because the test keeps the old reference.
        Thread.Sleep(20);
        metrics.RefreshVolatileProperties();
        Assert.True(timeStamp.ValueAs<double>() > first);
        // The simulated card's temperature must stay within 35 to 80.
        Assert.InRange(metrics.GetProperty(DevicePropertyId.PowerTelemetry_GpuCurrentTemperature).ValueAs<double>(), 35, 80);

        using var session = services_.GetRequiredService<IPerformanceMetricsFactory>().PerformanceMetrics.CreateSession();
        var gpu = Assert.Single(session.Devices, d => d.Type == PerformanceMetricsDeviceType.Gpu);
        // The adapter's id, widened to long, must equal the id that the metrics session gives its
        // only GPU device.
        Assert.Equal((long)adapter.Id.Value, gpu.Id.Value);
    }

    [Fact]
    public void Resetting_all_settings_puts_the_3d_features_back_to_their_defaults()
    {
        var frameLimit = Adapter.GetPropertyGroup(DevicePropertyGroupId.Feature).GetWritableProperty(DevicePropertyId.Feature_FrameLimit);
        var defaultValue = frameLimit.DefaultValue;
        // The cast assumes the default is a boxed uint. Adding 7 gives a value that differs from
        // the default, so the reset has something to undo.
        frameLimit.Value = (uint)defaultValue! + 7u;

        // The settings-wide reset, registered by AddSettingsReset, must reach the graphics
        // features and not just the app's own settings.
        services_.GetRequiredService<ISettingsResetController>().ResetAllSettings();

        Assert.Equal(defaultValue, Adapter.GetProperty(DevicePropertyId.Feature_FrameLimit).Value);
    }

    [Fact]
    public void Reset_builds_the_controller_again()
    {
        var factory = services_.GetRequiredService<IGraphicsControlFactory>();
        var first = Adapter;
        factory.Reset();
        // After Reset the factory builds a new controller, so the Adapter property returns a
        // different object.
        Assert.NotSame(first, Adapter);
    }
}
