using ZALSAREL.Logging;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Home;

/// <summary>
/// Records the installed driver and the driver-update state of the home page.
/// </summary>
public sealed class HomeSnapshotter(IServiceProvider services) : Snapshotter(services)
{
    public override void TakeSnapshot()
    {
        var data = Services.GetUserSettings<DriverUpdateUserSettingsData>().Data;

        Telemetry.Snapshot(TelemetryEvent.Home, TelemetryStatus.InProgress);
        Telemetry.Snapshot(TelemetryEvent.Home, TelemetryStatus.Value, data.InstalledDriverVersion, ("State", data.CurrentState));
        Telemetry.Snapshot(TelemetryEvent.Home, TelemetryStatus.Completed);
    }
}
