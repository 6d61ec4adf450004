/*
 * Takes a graphics snapshot by handing off to the injected features snapshotter's global snapshot,
 * with telemetry events logged before and after it.
 */
using ZALSAREL.Logging;
using System;

using static ZALSAREL.Logging.TelemetryEvent;
using static ZALSAREL.Logging.TelemetryStatus;

namespace ZALSAREL.App.Extensions.Graphics;

public class GraphicsSnapshotter : Snapshotter
{
    /* Public Interface */
    public GraphicsSnapshotter(GraphicsFeaturesSnapshotter featuresSnapshotter, IServiceProvider services) : base(services) 
    { 
        ask = featuresSnapshotter;
    }

    public override void TakeSnapshot()
    {
        Telemetry.Snapshot(SnapshotEnd, Invoked);

        ask.SnapshotGlobal();

        // Not reached if SnapshotGlobal throws, so no success event is logged in that case.
        Telemetry.Snapshot(SnapshotEnd, Success);
    }

    /* Internals */
    private GraphicsFeaturesSnapshotter ask;
}
