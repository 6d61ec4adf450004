/*
 * Exposes a session factory and whether sessions need process tracking.
 */
namespace ZALSAREL.PerformanceMetrics
{
    public interface IPerformanceMetrics
    {
        public bool RequiresProcessTracking { get; }
        public IPerformanceMetricsSession CreateSession();
    }
}
