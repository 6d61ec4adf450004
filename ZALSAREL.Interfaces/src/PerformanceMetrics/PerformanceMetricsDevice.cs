/*
 * Describes a metrics device by id, type and name, with a sampling period that can be set.
 */
using System;

namespace ZALSAREL.PerformanceMetrics
{
    public enum PerformanceMetricsDeviceType
    {
        /// <summary>
        /// Invalid is -1, so default(PerformanceMetricsDeviceType) is Independent.
        /// </summary>
        Invalid = -1,

        Independent = 0,
        Cpu = 1,
        Gpu = 2
    }

    public interface IPerformanceMetricsDevice
    {
        public PerformanceMetricsDeviceId Id { get; }
        public PerformanceMetricsDeviceType Type { get; }
        public string Name { get; }

        public TimeSpan SamplingPeriod { get; set; }
    }
}
