/*
 * A telemetry sink with a settable collection switch; events are either written or snapshotted,
 * each with a status, a value and named parameters.
 */
using System.Collections.Generic;

namespace ZALSAREL.Logging;

public interface ITelemetry
{
    bool IsCollectionEnabled { get; set; }
    void Refresh();
    void Write(TelemetryEvent evt, TelemetryStatus status, object value, IReadOnlyDictionary<string, object> parameters);
    void Snapshot(TelemetryEvent evt, TelemetryStatus status, object value, IReadOnlyDictionary<string, object> parameters);
}
