using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Platform;
using ZALSAREL.Wrappers.DCA;

namespace ZALSAREL.Logging;

/// <summary>
/// <see cref="ITelemetry"/> through the telemetry collector (DCA). Events go out only while
/// collection is enabled and the collector's native library is loaded; the user's consent in the
/// registry sets the default.
/// </summary>
public class DcaTelemetry(IServiceProvider services) : ITelemetry, IDisposable
{
    private readonly DcaWrapper _wrapper = new();

    public bool IsCollectionEnabled { get; set; }

    public void Refresh()
    {
        IsCollectionEnabled = services.GetRequiredService<IRegistry>().TryGetValue(RegistryLocation.DCA, RegistryValues.DCATelemetryConsent, out int consent) && consent != 0;
    }

    public void Write(TelemetryEvent evt, TelemetryStatus status, object value, IReadOnlyDictionary<string, object> parameters)
        => Send(evt, status, value, parameters, DcaWrapper.kTelemetryAppId);

    public void Snapshot(TelemetryEvent evt, TelemetryStatus status, object value, IReadOnlyDictionary<string, object> parameters)
        => Send(evt, status, value, parameters, DcaWrapper.kSnapshotAppId);

    /// <summary>
    /// No send call of the collector's library is made, so an event reaches the debug log only.
    /// </summary>
    private void Send(TelemetryEvent evt, TelemetryStatus status, object value, IReadOnlyDictionary<string, object> parameters, ushort appId)
    {
        if (!IsCollectionEnabled || !_wrapper.IsValid)
        {
            return;
        }
        services.GetLogger<DcaTelemetry>().LogDebug($"Telemetry {appId}: {evt} {status} {value}");
    }

    public void Dispose() => _wrapper.Dispose();
}

public static class DcaTelemetryServiceCollectionExtensions
{
    /// <summary>
    /// The consent is read when the telemetry is first resolved. At shutdown the snapshot manager
    /// sends every registered snapshot through this telemetry.
    /// </summary>
    public static IServiceCollection AddDcaTelemetry(this IServiceCollection services)
        => services.AddSingleton<ITelemetry>(sp =>
        {
            var telemetry = new DcaTelemetry(sp);
            telemetry.Refresh();
            return telemetry;
        })
        .AddSingleton<IShutdown, SnapshotManager>();
}
