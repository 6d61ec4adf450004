using System.Collections.Specialized;
using ZALSAREL;
using ZALSAREL.GenericCollections;
using ZALSAREL.PerformanceMetrics;

namespace BRIDADEX.SharedUI.ApplicationLib.Performance
{
    /// <summary>
    /// Samples one query element into a ring of the samples that fit the sampling window (window size / sampling
    /// period), and exposes the latest, largest and smallest of them.
    /// </summary>
    public abstract class PerformanceMetricsElementSamplerT<T> : Notifier, IPerformanceMetricsElement<T>
    {
        protected readonly TimeSpan _samplingPeriod;
        private readonly T _defaultValue;

        protected PerformanceMetricsElementSamplerT(IPerformanceMetricsQueryElement queryElement, TimeSpan samplingWindowSize, TimeSpan samplingPeriod, T defaultValue)
        {
            QueryElement = queryElement;
            _samplingPeriod = samplingPeriod;
            _defaultValue = defaultValue;
            Samples = new RingBuffer<T>((int)(samplingWindowSize / samplingPeriod));
            Samples.CollectionChanged += OnSamplesChanged;
        }

        public IPerformanceMetricsQueryElement QueryElement { get; }

        public RingBuffer<T> Samples { get; }

        /// <summary>The latest sample; the default value until the first sample.</summary>
        public T Value => Samples.Count == 0 ? _defaultValue : Samples.Last();

        public T Max => Samples.Count == 0 ? _defaultValue : Samples.Max()!;

        public T Min => Samples.Count == 0 ? _defaultValue : Samples.Min()!;

        /// <summary>Adds the samples due after <paramref name="elapsedTime"/> more time.</summary>
        public abstract void Sample(TimeSpan elapsedTime);

        private void OnSamplesChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged(nameof(Samples));
            OnPropertyChanged(nameof(Value));
            OnPropertyChanged(nameof(Max));
            OnPropertyChanged(nameof(Min));
        }
    }
}

namespace ZALSAREL.PerformanceMetrics
{
    /// <summary>
    /// A sampled metric as the Performance page shows it: recent samples, latest value and their range.
    /// </summary>
    public interface IPerformanceMetricsElement<T>
    {
        RingBuffer<T> Samples { get; }
        T Value { get; }
        T Max { get; }
        T Min { get; }
    }
}
