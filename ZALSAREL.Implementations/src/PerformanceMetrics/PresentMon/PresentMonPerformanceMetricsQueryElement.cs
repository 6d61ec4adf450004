/*
 * Adapts a PresentMon query element to the generic query element shape, translating device, metric
 * and statistic ids once at construction and taking the unit from the session's metrics.
 */
using System.Linq;
using ZALSAREL.Wrappers.PresentMon;

namespace ZALSAREL.PerformanceMetrics.PresentMon;

internal class PresentMonPerformanceMetricsQueryElement : IPerformanceMetricsQueryElement
{
    private readonly IPresentMonQueryElement _element;
    private PerformanceMetricsProviderType? _providerType;

    public PresentMonPerformanceMetricsQueryElement(IPerformanceMetricsSession session, IPresentMonQueryElement element)
    {
        _element = element;
        // First throws if no session device wraps the element's device id, so construction fails
        // instead of leaving DeviceId unset.
        DeviceId = session.Devices.OfType<PresentMonPerformanceMetricsDevice>().First(d => d.InternalDevice.Id == element.DeviceId).Id;
        MetricId = element.MetricId.ToPerformanceMetricsId();
        Statistic = element.Stat.ToPerformanceMetricsStatistic();
        // Must follow the MetricId assignment, because the lookup compares against it.
        Unit = session.Metrics.First(x => x.Id == this.MetricId).Unit;
    }

    /// <summary>
    /// The source that supplies the metric, looked up from the metric id on first use.
    /// </summary>
    public PerformanceMetricsProviderType ProviderType => _providerType ??= MetricId.ToProviderType();

    public PerformanceMetricsDeviceId DeviceId { get; }
    public PerformanceMetricsId MetricId { get; }
    public PerformanceMetricsStatistic Statistic { get; }
    public PerformanceMetricsUnit Unit { get; }

    /// <summary>
    /// Not cached; each read goes to the wrapped element.
    /// </summary>
    public object Value => _element.Value;
}
