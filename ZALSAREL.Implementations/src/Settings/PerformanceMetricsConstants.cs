/*
 * Default, minimum and maximum values for the performance sampling window size and sampling
 * period, plus a millisecond-to-TimeSpan helper.
 */
namespace ZALSAREL.Settings;

public static class PerformanceMetricsConstants
{
    public const int kSamplingWindowSizeDefault = 1000;
    public const int kSamplingWindowSizeMin = 220;
    public const int kSamplingWindowSizeMax = 5000;

    public const int kSamplingPeriodDefault = 100;
    public const int kSamplingPeriodMin = 50;
    public const int kSamplingPeriodMax = 250;

    /// <summary>
    /// For example, kSamplingPeriodDefault.AsMsTimeSpan() gives 0.1 seconds.
    /// </summary>
    public static TimeSpan AsMsTimeSpan(this int valueMs) => TimeSpan.FromMilliseconds(valueMs);
}
