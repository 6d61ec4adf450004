using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Performance.Metrics;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Performance.MetricOptions;

/// <summary>
/// The metric options sub-page: how often and over how long the metrics are sampled (metrics pane), and the
/// overlay's look and placement (overlay pane, through <see cref="PerformanceMetricsOverlayState"/>).
/// </summary>
public sealed partial class PerformanceMetricOptionsViewModel(IServiceProvider services) : PerformanceSubViewModel<PerformanceMetricOptionsViewModel>(services)
{
    private IUserSettings<PerformanceMetricsUserSettingsData> MetricsSettings => Services.GetUserSettings<PerformanceMetricsUserSettingsData>();

    public PerformanceMetricsOverlayState MetricsOverlayState => Services.GetRequiredService<PerformanceMetricsOverlayState>();

    /// <summary>Milliseconds between two samples, kept within the period's range.</summary>
    public double SamplingPeriod
    {
        get => MetricsSettings.Data.SamplingPeriod.TotalMilliseconds;
        set => SetSampling(x => x.SamplingPeriod = TimeSpan.FromMilliseconds(Math.Clamp(value, SamplingPeriodMin, SamplingPeriodMax)));
    }

    public double SamplingPeriodMin => PerformanceMetricsConstants.kSamplingPeriodMin;
    public double SamplingPeriodMax => PerformanceMetricsConstants.kSamplingPeriodMax;

    /// <summary>Milliseconds of samples that the statistics and graphs cover, kept within the window's range.</summary>
    public double SamplingWindowSize
    {
        get => MetricsSettings.Data.SamplingWindowSize.TotalMilliseconds;
        set => SetSampling(x => x.SamplingWindowSize = TimeSpan.FromMilliseconds(Math.Clamp(value, SamplingWindowSizeMin, SamplingWindowSizeMax)));
    }

    public double SamplingWindowSizeMin => PerformanceMetricsConstants.kSamplingWindowSizeMin;
    public double SamplingWindowSizeMax => PerformanceMetricsConstants.kSamplingWindowSizeMax;

    private void SetSampling(Action<PerformanceMetricsUserSettingsData> modify, [System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        MetricsSettings.ModifyData(modify);
        OnPropertyChanged(propertyName);
    }
}
