using BRIDADEX.SharedUI.ApplicationLib.Performance;
using System;

namespace ZALSAREL.PerformanceMetrics
{
    /// <summary>
    /// Element sampler for <see cref="object"/>.
    /// Sampled value is a result of calling <see cref="Convert.ToDouble(object?)"/> on <see cref="IPerformanceMetricsQueryElement.Value"/>.
    /// </summary>
    public class PerformanceMetricsElementSamplerObject(IPerformanceMetricsQueryElement queryElement, TimeSpan samplingWindowSize, TimeSpan samplingPeriod) :
        PerformanceMetricsElementSamplerT<object>(queryElement, samplingWindowSize, samplingPeriod, 0.0)
    {
        /// <summary>
        /// Carries leftover time between calls so that periods spanning several calls are not lost.
        /// </summary>
        private TimeSpan _lastSamplingPeriod = TimeSpan.Zero;

        /// <summary>
        /// Sample the value, add it to <see cref="PerformanceMetricsElementSamplerT{T}.Samples"/> after calling
        /// <seealso cref="Convert.ToDouble(object?)"/> on the value.
        /// On error (i.e.: if sample return <see langword="null"/> or is out of bounds, sample value of 0.0 is recorded.
        /// </summary>
        /// <param name="elapsedTime">Elapsed time since last sample.</param>
        public override void Sample(TimeSpan elapsedTime)
        {
            var sampleValue = 0.0;

            // Elapsed time accumulates until at least one full sampling period has passed.
            _lastSamplingPeriod += elapsedTime;

            // One sample is added per whole period elapsed, so a 250 ms call with a 100 ms period
            // adds two samples and keeps 50 ms for the next call.
            while (_lastSamplingPeriod >= _samplingPeriod)
            {
                try
                {
                    // A null value converts to 0.0, and a value that cannot be converted throws
                    // and is recorded as 0.
                    sampleValue = Convert.ToDouble(QueryElement.Value);
                }
                catch (Exception)
                {
                    sampleValue = 0;
                }

                Samples.Add(sampleValue);

                _lastSamplingPeriod -= _samplingPeriod;
            }
        }
    }
}
