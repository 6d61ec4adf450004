using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.GameScan;
using ZALSAREL.Logging;

namespace ZALSAREL.App.Extensions.Profiles;

/// <summary>
/// Records how many profiles are listed, and how many of them the user marked.
/// </summary>
public sealed class ProfilesSnapshotter(IServiceProvider services) : Snapshotter(services)
{
    public override void TakeSnapshot()
    {
        var profiles = Services.GetRequiredService<IProfilesState>().Profiles;

        Telemetry.Snapshot(TelemetryEvent.Profiles, TelemetryStatus.InProgress);
        Telemetry.Snapshot(TelemetryEvent.Profiles, TelemetryStatus.Value, profiles.Count,
            ("Favorites", profiles.Count(p => p.IsFavorite)),
            ("Hidden", profiles.Count(p => p.IsHidden)));
        Telemetry.Snapshot(TelemetryEvent.Profiles, TelemetryStatus.Completed);
    }
}
