using System;
using System.Collections.Generic;

namespace ZALSAREL.PerformanceMetrics
{
    /// <summary>
    /// A query for sampling a set of performance metrics.
    /// </summary>
    public interface IPerformanceMetricsQuery : IDisposable
    {
        /// <summary>
        /// Element values reflect the most recent Sample call. The query is IDisposable, so dispose
        /// it once sampling ends.
        /// </summary>
        public IEnumerable<IPerformanceMetricsQueryElement> Elements { get; }

        /// <summary>
        /// The time period for sampling and calculating statistics.
        /// </summary>
        public TimeSpan WindowSize { get; }

        /// <summary>
        /// Samples the query elements to return the latest metric data.
        /// </summary>
        public void Sample();
    }
}
