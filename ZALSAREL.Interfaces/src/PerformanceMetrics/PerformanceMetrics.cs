using System.Collections.Generic;
using ZALSAREL.Resources;
using PM = global::ZALSAREL.PerformanceMetrics;

namespace ZALSAREL.PerformanceMetrics;

/// <summary>
/// Represents a category of performance metrics.
/// </summary>
/// <remarks>
/// Initializes a <see cref="PerformanceMetric"/> instance.
/// </remarks>
/// <param name="Id">Unique ID of the performance metric category.</param>
/// <param name="Statistics">Statistics about the performance metric.</param>
/// <param name="Unit">Units of the performance metric category.</param>
/// <param name="DeviceIds">IDs of the devices associated with the performance metric category.</param>
public record PerformanceMetric(
    PerformanceMetricsId Id,
    IEnumerable<PerformanceMetricsStatistic> Statistics,
    PerformanceMetricsUnit Unit,
    IEnumerable<PerformanceMetricsDeviceId> DeviceIds
);

/// <summary>
/// Passes the message through unchanged.
/// </summary>
public class PerformanceMetricsInvalidDeviceException : ZALSARELException
{
    public PerformanceMetricsInvalidDeviceException()
    {
    }

    public PerformanceMetricsInvalidDeviceException(string message)
        : base(message)
    {
    }
}

/// <summary>
/// It has only a parameterless constructor, so no detail about the empty metric set can be
/// attached.
/// </summary>
public class PerformanceMetricsEmptyMetricsException : ZALSARELException
{
    public PerformanceMetricsEmptyMetricsException()
    {
    }
}
