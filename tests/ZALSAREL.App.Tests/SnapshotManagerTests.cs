/*
 * Checks that the snapshot manager, one of the container's IShutdown services, sends its records
 * through ITelemetry.Snapshot when the shutdown services run. The test adds a recording ITelemetry
 * after the app's registrations and keeps a GPU voltage offset through PerformanceTuningState. It
 * then runs shutdown and reads the recorded list back by position: the shutdown Begin and End
 * entries, the nested display record, and the tuning block that starts with the adapter's name.
 * Each instance points the app's local storage variable at a new temporary folder and deletes that
 * folder when disposed.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Display;
using ZALSAREL.App.Extensions.Performance.Tuning;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Logging;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Tests;

/// <summary>
/// The app's container as AppServicesTests builds it; only the telemetry is a recording one, so
/// what the snapshot manager sends at shutdown can be read back.
/// </summary>
public sealed class SnapshotManagerTests : IDisposable
{
    /// <summary>
    /// A new folder for each test instance. The constructor points AppLocalStorage.FolderVariable
    /// at it, and Dispose removes it along with everything written under it.
    /// </summary>
    private readonly string _folder = Directory.CreateTempSubdirectory("snapshot-tests").FullName;

    public SnapshotManagerTests() => Environment.SetEnvironmentVariable(Platform.AppLocalStorage.FolderVariable, _folder);

    public void Dispose() => Directory.Delete(_folder, true);

    [Fact]
    public void Shutdown_sends_the_display_and_tuning_snapshots_through_the_telemetry()
    {
        var telemetry = new RecordingTelemetry();
        // This ITelemetry is added after Register, so resolving the single service returns this
        // instance. With Microsoft.Extensions.DependencyInjection, the last registration wins.
        var provider = AppServicesTests.Register(new AppServicesTests.TestApp()).AddSingleton<ITelemetry>(telemetry).BuildServiceProviderWithSelf();
        // Assert.Single fails if there is no SnapshotManager among the shutdown services, and also
        // if there are two.
        Assert.Single(provider.GetServices<IShutdown>().OfType<SnapshotManager>());
        var snapshotters = provider.GetServices<ISnapshotter>().Select(s => s.GetType()).ToList();
        Assert.Contains(typeof(DisplaySnapshotter), snapshotters);
        Assert.Contains(typeof(TuningSnapshotter), snapshotters);

        // A tuning kept on the Performance page, as its view model keeps it.
        string adapterName = "", displayName = "";
        // Access runs the callback against the graphics controller. The first adapter and its
        // first display supply the names that the records must carry; First throws if either list
        // is empty.
        provider.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(gc =>
        {
            var adapter = gc.Adapters.First();
            // Only the voltage offset is kept for this adapter's persistent id. The assertions
            // below expect it right after the tuning type.
            provider.GetRequiredService<PerformanceTuningState>().Keep(adapter.PersistentId, [adapter.GetProperty(DevicePropertyId.Overclocking_GpuVoltageOffset)]);
            (adapterName, displayName) = (adapter.Name, adapter.Displays.First().Name);
        });

        // This is the call that makes SnapshotManager write through the recording telemetry.
        // Nothing is recorded before it.
        provider.RunShutdownServices();

        var sent = telemetry.Snapshots;
        // The first record must be the Begin of Service_OnShutdown and the last must be its End,
        // so every other record lies between them.
        Assert.Equal((TelemetryEvent.Service_OnShutdown, TelemetryStatus.Begin), (sent[0].Event, sent[0].Status));
        Assert.Equal((TelemetryEvent.Service_OnShutdown, TelemetryStatus.End), (sent[^1].Event, sent[^1].Status));

        // One display record: its groups' properties and the unsupported power-saving ones nest in it.
        var display = TelemetryEvent.DeviceMessage | TelemetryEvent.Display;
        // The display record opens with a Preliminary entry and closes with a Final entry. Both
        // carry the display name as their value.
        int begin = sent.FindIndex(s => s.Event == display && s.Status == TelemetryStatus.Preliminary && Equals(s.Value, displayName));
        int end = sent.FindIndex(s => s.Event == display && s.Status == TelemetryStatus.Final && Equals(s.Value, displayName));
        // FindIndex returns -1 when nothing matches, so this range check proves that both entries
        // were found. It also proves that begin follows index 0 and comes before end. For example,
        // begin 3 and end 10 give nested entries 4 through 9.
        Assert.InRange(begin, 1, end - 1);
        // The range excludes end, so the Final entry is not part of the nested slice.
        var nested = sent[(begin + 1)..end];
        // Each nested entry must be a NestedMessage whose deviceName parameter is the display
        // name. The cast to object makes both tuples have the same element types.
        Assert.All(nested, s => Assert.Equal((TelemetryStatus.NestedMessage, (object)displayName), (s.Status, s.Parameters["deviceName"])));
        Assert.Contains(nested, s => s.Event == TelemetryEvent.Display_BrightnessAll && (bool)s.Parameters["isSupported"]);
        Assert.Contains(nested, s => s.Event == TelemetryEvent.DisplayPower_DriveringScheme && !(bool)s.Parameters["isSupported"]);

        // The kept manual GPU tuning, bracketed by the adapter's name.
        int tuning = sent.FindIndex(s => s.Event == TelemetryEvent.TelemetrySnapshotStart_SupportedDevice_PerformanceTuningGpus && s.Status == TelemetryStatus.Begin);
        // The tuning block's Begin entry carries the adapter name. The next entry must be the
        // Manual tuning type, and the one after it the voltage offset.
        Assert.Equal(adapterName, sent[tuning].Value);
        Assert.Equal((TelemetryEvent.GpuTuningType, TelemetryStatus.Data, (object)TuningType.Manual), (sent[tuning + 1].Event, sent[tuning + 1].Status, sent[tuning + 1].Value));
        // Offsets that were not kept send nothing.
        Assert.Equal(TelemetryEvent.GpuVoltageOffset, sent[tuning + 2].Event);
        // Only the presence of this fan and thermal End entry, carrying the same adapter name, is
        // checked, not its position.
        Assert.Contains(sent, s => s.Event == TelemetryEvent.TelemetrySnapshotStart_SupportedDevice_FanAndThermal && s.Status == TelemetryStatus.End && Equals(s.Value, adapterName));
    }

    /// <summary>
    /// Write and Refresh do nothing. Only Snapshot calls are stored, in call order, and the
    /// index-based assertions above depend on that order.
    /// </summary>
    private sealed class RecordingTelemetry : ITelemetry
    {
        public List<(TelemetryEvent Event, TelemetryStatus Status, object? Value, IReadOnlyDictionary<string, object> Parameters)> Snapshots { get; } = [];
        public bool IsCollectionEnabled { get; set; } = true;
        public void Refresh() { }
        public void Write(TelemetryEvent evt, TelemetryStatus status, object value, IReadOnlyDictionary<string, object> parameters) { }
        public void Snapshot(TelemetryEvent evt, TelemetryStatus status, object value, IReadOnlyDictionary<string, object> parameters)
            => Snapshots.Add((evt, status, value, parameters));
    }
}
