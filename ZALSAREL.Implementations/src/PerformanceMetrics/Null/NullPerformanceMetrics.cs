/*
 * Performance metrics source that needs no process tracking and creates sessions that share its
 * service provider, logging its own creation at debug level.
 */
using System;
using ZALSAREL.Logging;

namespace ZALSAREL.PerformanceMetrics.Null;

internal class NullPerformanceMetrics : IPerformanceMetrics
{
    private ILogger? _logger;

    public NullPerformanceMetrics(IServiceProvider services)
    {
        this.Services = services;
        this.Logger.LogDebug("Created");
    }

    internal IServiceProvider Services { get; }
    /// <summary>
    /// Resolved on first access and cached; the constructor's log call is that first access.
    /// </summary>
    internal ILogger Logger => _logger ??= Services.GetLogger<NullPerformanceMetrics>();
    public bool RequiresProcessTracking => false;

    public IPerformanceMetricsSession CreateSession()
    {
        return new NullPerformanceMetricsSession(this.Services);
    }
}
