/*
 * Walks every adapter inside the graphics controller's Access and writes one Graphics telemetry
 * snapshot for each supported property in its Feature group. Each snapshot is tagged with the
 * property id and the adapter name.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Logging;

namespace ZALSAREL.App.Extensions.Graphics;

/// <summary>
/// Records the global game features of every adapter, as the Graphics page shows them.
/// </summary>
public sealed class GraphicsFeaturesSnapshotter(IServiceProvider services)
{
    public void SnapshotGlobal()
    {
        ITelemetry telemetry = services.Telemetry;
        services.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(gc =>
        {
            foreach (IGraphicsAdapter adapter in gc.Adapters)
            {
                // An adapter without a Feature group falls back to an empty list and records
                // nothing.
                foreach (IDeviceProperty property in adapter.GetNullablePropertyGroup(DevicePropertyGroupId.Feature)?.Properties ?? [])
                {
                    // Unsupported properties are skipped, so their values are never recorded.
                    if (property.IsSupported)
                    {
                        telemetry.Snapshot(TelemetryEvent.Graphics, TelemetryStatus.Value, property.Value, ("Property", property.Id), ("Adapter", adapter.Name));
                    }
                }
            }
        });
    }
}
