/*
 * Stores tuning applied on the Performance page per adapter, and writes it to the cards again at
 * startup. Keep records a value for each known tuning property and marks the matching area (GPU,
 * memory, or fan and thermal) as manual; startup writes back only values whose area is manual and
 * whose property the card supports as writable. Forget removes an adapter's entry entirely.
 * KeptProperties ties each property id to its place in the settings, and IsManual maps ids to
 * areas exactly as Keep does.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Platform;
using ZALSAREL.Settings;
using static ZALSAREL.Settings.PerformanceTuningAdapterUserSettingsData;

namespace ZALSAREL.App.Extensions.Performance.Tuning;

/// <summary>
/// Keeps the tuning applied on the Performance page in <see cref="PerformanceTuningUserSettingsData"/>,
/// per adapter, and writes the kept manual tuning to the card again at startup.
/// </summary>
public class PerformanceTuningState(IServiceProvider services) : IAsyncStartup, IShutdown
{
    /// <summary>The tuning properties that are kept, and where each is kept.</summary>
    internal static readonly (DevicePropertyId Id, Func<PerformanceTuningAdapterUserSettingsData, double?> Get, Action<PerformanceTuningAdapterUserSettingsData, double?> Set)[] KeptProperties =
    [
        (DevicePropertyId.Overclocking_GpuFrequencyOffset, a => a.Gpu.FrequencyOffset, (a, v) => a.Gpu.FrequencyOffset = v),
        (DevicePropertyId.Overclocking_GpuPerformanceBoost, a => a.Gpu.PerformanceBoost, (a, v) => a.Gpu.PerformanceBoost = v),
        (DevicePropertyId.Overclocking_GpuVoltageOffset, a => a.Gpu.VoltageOffset, (a, v) => a.Gpu.VoltageOffset = v),
        (DevicePropertyId.Overclocking_GpuPowerLimit, a => a.Gpu.PowerLimit, (a, v) => a.Gpu.PowerLimit = v),
        (DevicePropertyId.Overclocking_VramMemSpeedLimit, a => a.Vram.MemorySpeedLimit, (a, v) => a.Vram.MemorySpeedLimit = v),
        (DevicePropertyId.Overclocking_GpuTemperatureLimit, a => a.FanAndThermal.GpuTemperatureLimit, (a, v) => a.FanAndThermal.GpuTemperatureLimit = v),
        (DevicePropertyId.Fan_SpeedLimit, a => a.FanAndThermal.FanSpeedLimit, (a, v) => a.FanAndThermal.FanSpeedLimit = v),
    ];

    /// <summary>
    /// Read on each use, so every call sees the current settings data.
    /// </summary>
    private IUserSettings<PerformanceTuningUserSettingsData> UserSettings => services.GetUserSettings<PerformanceTuningUserSettingsData>();

    public Task RunStartupAsync()
    {
        // The whole write-back runs inside one Access call and finishes synchronously, hence the
        // completed task below.
        services.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(gc =>
        {
            foreach (var adapter in gc.Adapters)
            {
                // Adapters without a kept entry are left at whatever the card has.
                if (UserSettings.Data.Adapters.FirstOrDefault(a => a.Id == adapter.PersistentId) is not { } kept)
                {
                    continue;
                }

                foreach (var (id, get, _) in KeptProperties)
                {
                    // A property is written only when a value was kept, its area is manual and the
                    // card exposes it as a supported writable property.
                    if (get(kept) is { } value && IsManual(kept, id)
                        && adapter.GetNullableProperty(id) is IDeviceWritableProperty { IsSupported: true } property)
                    {
                        // The kept double is converted to the type of the card's current value,
                        // e.g. to int when the property holds an int; with no current value it
                        // stays a double.
                        property.Value = Convert.ChangeType(value, property.Value?.GetType() ?? typeof(double));
                    }
                }
            }
        });
        return Task.CompletedTask;
    }

    public void RunShutdown()
    {
    }

    /// <summary>Keeps the values of the given tuning properties of an adapter as its manual tuning.</summary>
    public void Keep(ulong adapterPersistentId, IEnumerable<IDeviceProperty> properties)
        => UserSettings.ModifyData(data =>
        {
            // The entry is made on first use, so keeping values for a new adapter needs no earlier
            // call.
            var kept = GetOrAdd(data, adapterPersistentId);
            foreach (var property in properties)
            {
                // For a property id not listed, FirstOrDefault returns the default tuple, whose
                // delegates are null, so such properties are skipped.
                var entry = KeptProperties.FirstOrDefault(k => k.Id == property.Id);
                if (entry.Set is null)
                {
                    continue;
                }

                entry.Set(kept, property.Value is null ? null : Convert.ToDouble(property.Value));
                // The temperature limit belongs to the Overclocking group but is kept with the fan
                // settings; this mapping must match IsManual, or startup would skip the value.
                switch (property.Id.GetPropertyGroupId())
                {
                    case DevicePropertyGroupId.Fan:
                    case DevicePropertyGroupId.Overclocking when property.Id == DevicePropertyId.Overclocking_GpuTemperatureLimit:
                        kept.FanAndThermal.TuningType = TuningType.Manual;
                        break;
                    case DevicePropertyGroupId.Overclocking when property.Id == DevicePropertyId.Overclocking_VramMemSpeedLimit:
                        kept.Vram.TuningType = TuningType.Manual;
                        break;
                    default:
                        kept.Gpu.TuningType = TuningType.Manual;
                        break;
                }
            }

            // Marks that tuning was kept at least once; Forget does not clear it.
            data.HasSetOnce = true;
        });

    /// <summary>Forgets the kept tuning of an adapter: it runs at its defaults.</summary>
    public void Forget(ulong adapterPersistentId)
        => UserSettings.ModifyData(data => ((List<PerformanceTuningAdapterUserSettingsData>)data.Adapters).RemoveAll(a => a.Id == adapterPersistentId));

    private static PerformanceTuningAdapterUserSettingsData GetOrAdd(PerformanceTuningUserSettingsData data, ulong id)
    {
        // Matched by persistent id, so a kept entry stays with its card.
        if (data.Adapters.FirstOrDefault(a => a.Id == id) is { } kept)
        {
            return kept;
        }

        kept = new PerformanceTuningAdapterUserSettingsData { Id = id };
        ((List<PerformanceTuningAdapterUserSettingsData>)data.Adapters).Add(kept);
        return kept;
    }

    /// <summary>
    /// Fan speed and temperature limit count as fan and thermal tuning, memory speed as memory
    /// tuning, every other kept property as GPU tuning.
    /// </summary>
    private static bool IsManual(PerformanceTuningAdapterUserSettingsData kept, DevicePropertyId id) => id switch
    {
        DevicePropertyId.Fan_SpeedLimit or DevicePropertyId.Overclocking_GpuTemperatureLimit => kept.FanAndThermal.TuningType == TuningType.Manual,
        DevicePropertyId.Overclocking_VramMemSpeedLimit => kept.Vram.TuningType == TuningType.Manual,
        _ => kept.Gpu.TuningType == TuningType.Manual,
    };
}
