using System.Collections.Generic;
using System.Linq;

namespace ZALSAREL.Logging;

/// <summary>
/// The short forms of <see cref="ITelemetry"/> Write and Snapshot: the value and the named
/// parameters may be left out.
/// </summary>
public static class TelemetryExtensions
{
    public static void Write(this ITelemetry @this, TelemetryEvent evt, TelemetryStatus status, object? value = null, params (string Key, object Value)[]? args)
        => @this.Write(evt, status, value!, ToParameters(args));

    public static void Snapshot(this ITelemetry @this, TelemetryEvent evt, TelemetryStatus status, object? value = null, params (string Key, object Value)[]? args)
        => @this.Snapshot(evt, status, value!, ToParameters(args));

    private static IReadOnlyDictionary<string, object> ToParameters((string Key, object Value)[]? args)
        => (args ?? []).ToDictionary(x => x.Key, x => x.Value);
}
