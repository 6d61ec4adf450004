using ZALSAREL.Logging;
using ZALSAREL.PerformanceMetrics.Null;
using ZALSAREL.PerformanceMetrics.PresentMon;

namespace ZALSAREL.PerformanceMetrics;

/// <summary>
/// Creates the metrics provider once, on first use: the frame-statistics library when it works, otherwise the
/// null provider.
/// </summary>
internal class PerformanceMetricsFactory(IServiceProvider services) : IPerformanceMetricsFactory
{
    private readonly Lazy<IPerformanceMetrics> _nullPerformanceMetrics = new(() => new NullPerformanceMetrics(services));
    private IPerformanceMetrics? _performanceMetrics;

    /// <summary>
    /// Concurrent first calls may each run Create, but only the first stored result is kept and
    /// handed to every caller.
    /// </summary>
    public IPerformanceMetrics PerformanceMetrics => LazyInitializer.EnsureInitialized(ref _performanceMetrics, Create);

    public IPerformanceMetrics NullPerformanceMetrics => _nullPerformanceMetrics.Value;

    private IPerformanceMetrics Create()
    {
        try
        {
            return new PresentMonPerformanceMetrics(services);
        }
        catch (Exception e)
        {
            services.GetLogger<PerformanceMetricsFactory>().LogWarning("Performance metrics unavailable", e);
            // Falls back to the one shared null instance rather than a new one, so both properties
            // then return the same object.
            return NullPerformanceMetrics;
        }
    }
}
