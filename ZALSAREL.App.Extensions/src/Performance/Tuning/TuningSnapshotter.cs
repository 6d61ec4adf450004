/*
 * Reports saved graphics adapter tuning settings as telemetry for each adapter that has a matching
 * saved entry. TakeSnapshot runs inside GraphicsController.Access, walks the controller's
 * adapters, matches each to user settings by persistent id, and emits two Begin/End bracketed
 * groups per adapter: GPU and VRAM tuning first, then fan and thermal. Detail values are reported
 * only when a tuning type is not Default, and curve points only when it is Manual. The controller
 * and settings are resolved from the service provider on first use and cached in their fields.
 */
using ZALSAREL.App.Extensions.Performance.Tuning;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.GenericCollections;
using ZALSAREL.Logging;
using ZALSAREL.Settings;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Linq;

namespace ZALSAREL.App.Extensions.Performance.Tuning;

/// <summary>
/// Represents a telemetry snapshotter that captures and reports graphics adapter tuning settings for supported devices.
/// </summary>
/// <remarks>The TuningSnapshotter class collects telemetry information about the graphics adapters that have saved tuning settings,
/// including their current tuning configuration. It is typically used in scenarios where periodic reporting of
/// hardware and performance settings is required, such as device monitoring or telemetry systems. All telemetry events
/// are generated in the supported device context.</remarks>
public class TuningSnapshotter(IServiceProvider services) : Snapshotter(services)
{
    private ILockedResource<IGraphicsController>? _graphicsController;
    /// <summary>
    /// GetRequiredService throws if no IGraphicsControlFactory is registered, so that failure
    /// surfaces on the first snapshot rather than at construction.
    /// </summary>
    internal ILockedResource<IGraphicsController> GraphicsController => _graphicsController ??= Services.GetRequiredService<IGraphicsControlFactory>().GraphicsController;

    private IUserSettings<PerformanceTuningUserSettingsData>? _userSettings;
    internal IUserSettings<PerformanceTuningUserSettingsData> UserSettings => _userSettings ??= Services.GetUserSettings<PerformanceTuningUserSettingsData>();

    public override void TakeSnapshot()
    {
        GraphicsController.Access((controller) =>
        {
            controller.Adapters.ForEach(adapter =>
            {
                // Adapters are matched to saved settings by PersistentId; if several entries share
                // an id, FirstOrDefault uses the first one.
                PerformanceTuningAdapterUserSettingsData? adapterTuningSettingsData = UserSettings.Data.Adapters.FirstOrDefault(a => a.Id == adapter.PersistentId);
                if (adapterTuningSettingsData is null)
                {
                    // This return leaves only the lambda for the current adapter, so adapters
                    // without saved settings are skipped while the rest are still reported.
                    return;
                }

                Telemetry.Snapshot(TelemetryEvent.TelemetrySnapshotStart_SupportedDevice_PerformanceTuningGpus, TelemetryStatus.Begin, adapter.Name);

                Telemetry.Snapshot(TelemetryEvent.GpuTuningType, TelemetryStatus.Data, adapterTuningSettingsData.Gpu.TuningType);

                // The tuning type is always reported, but details depend on it: Default sends
                // nothing more, Manual sends the four values plus the curve points, and any other
                // type sends the four values without the curve.
                if (adapterTuningSettingsData.Gpu.TuningType != TuningType.Default)
                {
                    SnapshotValue(TelemetryEvent.GpuFrequencyOffset, TelemetryStatus.Data, adapterTuningSettingsData.Gpu.FrequencyOffset);
                    SnapshotValue(TelemetryEvent.GpuPerformanceBoost, TelemetryStatus.Data, adapterTuningSettingsData.Gpu.PerformanceBoost);
                    SnapshotValue(TelemetryEvent.GpuVoltageOffset, TelemetryStatus.Data, adapterTuningSettingsData.Gpu.VoltageOffset);
                    SnapshotValue(TelemetryEvent.GpuPowerLimit, TelemetryStatus.Data, adapterTuningSettingsData.Gpu.PowerLimit);
                    if (adapterTuningSettingsData.Gpu.TuningType == TuningType.Manual)
                    {
                        SnapshotValue(TelemetryEvent.GpuVoltageFrequencyCurve, TelemetryStatus.Data, adapterTuningSettingsData.Gpu.VoltageFrequencyCurvePoints);
                    }
                }

                // VRAM uses the same rule as GPU: its speed limit is sent only for a non-Default
                // tuning type, and it has no Manual-only extra.
                Telemetry.Snapshot(TelemetryEvent.VramTuningType, TelemetryStatus.Data, adapterTuningSettingsData.Vram.TuningType);
                if (adapterTuningSettingsData.Vram.TuningType != TuningType.Default)
                {
                    SnapshotValue(TelemetryEvent.VramSpeedLimit, TelemetryStatus.Data, adapterTuningSettingsData.Vram.MemorySpeedLimit);
                }

                Telemetry.Snapshot(TelemetryEvent.TelemetrySnapshotStart_SupportedDevice_PerformanceTuningGpus, TelemetryStatus.End, adapter.Name);
                // The GPU group is closed before the fan group opens, so the two Begin/End pairs
                // for one adapter follow each other instead of nesting.
                Telemetry.Snapshot(TelemetryEvent.TelemetrySnapshotStart_SupportedDevice_FanAndThermal, TelemetryStatus.Begin, adapter.Name);

                Telemetry.Snapshot(TelemetryEvent.FanTuningType, TelemetryStatus.Data, adapterTuningSettingsData.FanAndThermal.TuningType);
                if (adapterTuningSettingsData.FanAndThermal.TuningType != TuningType.Default)
                {
                    SnapshotValue(TelemetryEvent.GpuTemperatureLimit, TelemetryStatus.Data, adapterTuningSettingsData.FanAndThermal.GpuTemperatureLimit);
                    SnapshotValue(TelemetryEvent.FanSpeedLimit, TelemetryStatus.Data, adapterTuningSettingsData.FanAndThermal.FanSpeedLimit);
                    // As with the GPU curve, fan curve points are sent only for Manual tuning.
                    if (adapterTuningSettingsData.FanAndThermal.TuningType == TuningType.Manual)
                    {
                        SnapshotValue(TelemetryEvent.FanCurve, TelemetryStatus.Data, adapterTuningSettingsData.FanAndThermal.FanCurvePoints);
                    }
                }

                Telemetry.Snapshot(TelemetryEvent.TelemetrySnapshotStart_SupportedDevice_FanAndThermal, TelemetryStatus.End, adapter.Name);
            });
        });
    }

    /// <summary>
    /// Null values are dropped here, so a setting that has no value produces no event at all rather
    /// than an event with a null payload.
    /// </summary>
    private void SnapshotValue(TelemetryEvent evt, TelemetryStatus status, object value)
    {
        if (value is null)
        {
            return;
        }

        Telemetry.Snapshot(evt, status, value);
    }
}
