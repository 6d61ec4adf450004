namespace ZALSAREL.PerformanceMetrics
{
    /// <summary>
    /// The sampler of one metric on the Performance page and the overlay: values are shown as sampled
    /// (<see cref="Multiplier"/> 1) with as many decimals (<see cref="Tolerance"/>) as the metric's unit needs.
    /// </summary>
    public class PerformanceMetricsElementSampler(IPerformanceMetricsQueryElement queryElement, TimeSpan samplingWindowSize, TimeSpan samplingPeriod)
        : PerformanceMetricsElementSamplerObject(queryElement, samplingWindowSize, samplingPeriod)
    {
        public double Multiplier => 1.0;

        /// <summary>Decimals shown: none for counts, frame rates and flags, two for times and volts, one otherwise.</summary>
        public int Tolerance => QueryElement.Unit switch
        {
            PerformanceMetricsUnit.Count or PerformanceMetricsUnit.Fps or PerformanceMetricsUnit.Boolean or PerformanceMetricsUnit.Rpm => 0,
            PerformanceMetricsUnit.Time or PerformanceMetricsUnit.Volts => 2,
            _ => 1,
        };

        public virtual bool IsGraphEnabled => true;
    }

    /// <summary>
    /// Stands for a metric that the current session does not offer: it never has a value to sample or graph.
    /// </summary>
    public class PerformanceMetricsElementSamplerUnavailable(PerformanceMetricsId id, PerformanceMetricsStatistic statistic)
        : PerformanceMetricsElementSampler(new UnavailableQueryElement(id, statistic), TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1))
    {
        public override bool IsGraphEnabled => false;

        public override void Sample(TimeSpan elapsedTime)
        {
        }

        private sealed class UnavailableQueryElement(PerformanceMetricsId id, PerformanceMetricsStatistic statistic) : IPerformanceMetricsQueryElement
        {
            public PerformanceMetricsProviderType ProviderType => MetricId.ToProviderType();
            public PerformanceMetricsDeviceId DeviceId => PerformanceMetricsDeviceId.Invalid;
            public PerformanceMetricsId MetricId { get; } = id;
            public PerformanceMetricsStatistic Statistic { get; } = statistic;
            public PerformanceMetricsUnit Unit => PerformanceMetricsUnit.None;
            public object Value => null!;
        }
    }
}
