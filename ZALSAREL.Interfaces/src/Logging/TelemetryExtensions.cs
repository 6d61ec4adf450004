using System.Collections.Generic;
using System.Linq;
using ZALSAREL.DeviceControl;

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

    /// <summary>
    /// Records each property of a device's group as a nested message of that device's record: the
    /// property's own event, its value (none when unsupported), the device's name and whether it is
    /// supported. Properties that record no event of their own are left out.
    /// </summary>
    public static void SnapshotPropertyGroup(this ITelemetry @this, IDevicePropertyGroup group, string deviceName)
    {
        foreach (IDeviceProperty property in group.Properties)
        {
            TelemetryEvent evt;
            try
            {
                evt = property.Id.GetTelemetryEvent();
            }
            catch (ArgumentOutOfRangeException)
            {
                continue;
            }
            @this.Snapshot(evt, TelemetryStatus.NestedMessage, property.IsSupported ? property.Value : null,
                ("deviceName", deviceName), ("isSupported", property.IsSupported));
        }
    }

    private static IReadOnlyDictionary<string, object> ToParameters((string Key, object Value)[]? args)
        => (args ?? []).ToDictionary(x => x.Key, x => x.Value);
}
