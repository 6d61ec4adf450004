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

    /// <summary>Seconds between two samples.</summary>
    public double SamplingPeriod
    {
        get => MetricsSettings.Data.SamplingPeriod.TotalSeconds;
        set => SetSampling(x => x.SamplingPeriod = TimeSpan.FromSeconds(value));
    }

    /// <summary>Seconds of samples that the statistics and graphs cover.</summary>
    public double SamplingWindowSize
    {
        get => MetricsSettings.Data.SamplingWindowSize.TotalSeconds;
        set => SetSampling(x => x.SamplingWindowSize = TimeSpan.FromSeconds(value));
    }

    private void SetSampling(Action<PerformanceMetricsUserSettingsData> modify, [System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        MetricsSettings.ModifyData(modify);
        OnPropertyChanged(propertyName);
    }
}
