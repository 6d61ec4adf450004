/*
 * Supplies performance metrics backed by the PresentMon wrapper, which it resolves lazily from the
 * service provider along with a logger. The constructor first checks the wrapper's IsValid flag,
 * then opens and disposes a trial session. Any exception thrown while creating that session leaves
 * the object unconstructed. Each later CreateSession call pairs the shared provider with a new
 * wrapper session.
 */
using System;

using ZALSAREL.Logging;
using ZALSAREL.Wrappers.PresentMon;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.PerformanceMetrics.PresentMon;

internal class PresentMonPerformanceMetrics : IPerformanceMetrics
{
    private ILogger _logger = null!;

    private IPresentMonWrapper _wrapper = null!;

    /// <summary>
    ///     Initializes a new instance of the <see cref="PresentMonPerformanceMetrics" />
    ///     class.
    /// </summary>
    /// <param name="services"></param>
    public PresentMonPerformanceMetrics(IServiceProvider services)
    {
        Services = services;

        // The Wrapper getter resolves and caches the wrapper here, so the session calls below
        // reuse that same instance.
        Guard.IsTrue<PresentMonIsInvalidException>(Wrapper.IsValid);

        void VerifySessionsAreAvailableBeforeSuccessfullyCreating()
        {
            using IPerformanceMetricsSession _ = CreateSession();
        }

        VerifySessionsAreAvailableBeforeSuccessfullyCreating();

        Logger.LogDebug("Created");
    }

    internal IServiceProvider Services { get; }

    /// <summary>
    /// Both fields start as null! and are filled on first access through ??=, after which the
    /// cached instance is returned.
    /// </summary>
    internal ILogger Logger => _logger ??= Services.GetLogger<PresentMonPerformanceMetrics>();

    internal IPresentMonWrapper Wrapper =>
        _wrapper ??= Services.GetRequiredService<IPresentMonWrapper>();

    public bool RequiresProcessTracking => true;

    public IPerformanceMetricsSession CreateSession()
    {
        return new PresentMonPerformanceMetricsSession(Services, Wrapper.CreateSession());
    }
}
