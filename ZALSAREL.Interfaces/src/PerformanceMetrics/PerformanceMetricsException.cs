/*
 * Defines four exception types derived from ZALSARELException: one for an unsupported metric id,
 * one for a statistic that is invalid for a metric, one for an invalid sampling period and one for
 * an invalid window size. Each type has a constructor with no arguments, one that takes a message,
 * and one that builds the message from the offending value by string interpolation.
 */
using System;

namespace ZALSAREL.PerformanceMetrics;

public class PerformanceMetricsUnsupportedMetricException : ZALSARELException
{
    public PerformanceMetricsUnsupportedMetricException()
    {
    }

    public PerformanceMetricsUnsupportedMetricException(string message)
        : base(message)
    {
    }

    /// <summary>
    /// The message is only the id's string form.
    /// </summary>
    public PerformanceMetricsUnsupportedMetricException(PerformanceMetricsId id)
        : base($"{id}")
    {
    }
} // end of class PerformanceMetricsUnsupportedMetricException

public class PerformanceMetricsInvalidStatisticException : ZALSARELException
{
    public PerformanceMetricsInvalidStatisticException()
    {
    }

    public PerformanceMetricsInvalidStatisticException(string message)
        : base(message)
    {
    }

    /// <summary>
    /// The message joins the two string forms with a slash, so an id rendering as A and a statistic
    /// rendering as B give "A/B".
    /// </summary>
    public PerformanceMetricsInvalidStatisticException(PerformanceMetricsId id, PerformanceMetricsStatistic stat)
        : base($"{id}/{stat}")
    {
    }
} // end of class PerformanceMetricsInvalidStatisticException

public class PerformanceMetricsInvalidSamplingPeriod : ZALSARELException
{
    public PerformanceMetricsInvalidSamplingPeriod()
    {
    }

    public PerformanceMetricsInvalidSamplingPeriod(string message)
        : base(message)
    {
    }

    /// <summary>
    /// The period uses TimeSpan's default format, so 500 milliseconds becomes "00:00:00.5000000".
    /// </summary>
    public PerformanceMetricsInvalidSamplingPeriod(TimeSpan period)
        : base($"{period}")
    {
    }
} // end of class PerformanceMetricsInvalidSamplingPeriod

public class PerformanceMetricsInvalidWindowSize : ZALSARELException
{
    public PerformanceMetricsInvalidWindowSize()
    {
    }

    public PerformanceMetricsInvalidWindowSize(string message)
        : base(message)
    {
    }

    public PerformanceMetricsInvalidWindowSize(TimeSpan size)
        : base($"{size}")
    {
    }
} // end of class PerformanceMetricsInvalidWindowSize
