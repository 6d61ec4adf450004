/*
 * At shutdown, records a begin event, asks each registered ISnapshotter to take a snapshot, then
 * records an end event.
 */
using ZALSAREL.Logging;
using System;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.Logging
{
    public class SnapshotManager : IShutdown
    {
        public SnapshotManager(IServiceProvider services, ITelemetry telemetry)
        {
            _services = services;
            _telemetry = telemetry;
        }

        public void RunShutdown()
        {
            _telemetry.Snapshot(TelemetryEvent.Service_OnShutdown, TelemetryStatus.Begin);
           
            // There is no try block around these calls, so a throwing snapshotter stops the ones
            // after it, and the End event is not recorded.
            _services.GetServices<ISnapshotter>().ForEach(x =>
            {
                x.TakeSnapshot();
            });

            _telemetry.Snapshot(TelemetryEvent.Service_OnShutdown, TelemetryStatus.End);
        }

        private IServiceProvider _services;
        private ITelemetry _telemetry;
    }
}
