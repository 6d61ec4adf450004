/*
 * Base class for snapshotters that keeps the service provider and gives subclasses lazily resolved
 * telemetry.
 */
using System;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.Logging
{
    public abstract class Snapshotter : ISnapshotter
    {
        public abstract void TakeSnapshot();

        protected Snapshotter(IServiceProvider services)
        {
            _services = services;
        }

        protected IServiceProvider Services => _services;

        /// <summary>
        /// Telemetry is resolved on first access and cached; GetRequiredService throws if
        /// ITelemetry is not registered.
        /// </summary>
        protected ITelemetry Telemetry => _telemetry ??= _services.GetRequiredService<ITelemetry>();

        private IServiceProvider _services;
        private ITelemetry _telemetry;
    }
}
