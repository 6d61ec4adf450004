/*
 * Supplies two IPerformanceMetrics instances: the main one and a null variant.
 */
using ZALSAREL.DeviceControl.GPU;

namespace ZALSAREL.PerformanceMetrics
{
    public interface IPerformanceMetricsFactory
    {
        public IPerformanceMetrics PerformanceMetrics { get; }
        public IPerformanceMetrics NullPerformanceMetrics { get; }
    }
}
