/*
 * Lists, for the select-metrics dialog, every metric the session offers, each row taking its shown
 * flag, graph flag and statistic from the saved option with the same metric id. Rows keep their
 * choices until Save, which rewrites the saved options in the rows' order and keeps saved options
 * of metrics this session does not offer; cancelling leaves the settings as they were.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Resources;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Performance.Metrics;

/// <summary>
/// The select-metrics dialog: one row per metric that the metrics session offers, filled from the saved choice
/// (<see cref="PerformanceMetricsUserSettingsData.Metrics"/>). <see cref="Save"/> keeps the rows' choices.
/// </summary>
public sealed class SelectMetricsDialogViewModel : BaseViewModel
{
    private readonly IServiceProvider _services;

    public SelectMetricsDialogViewModel(IServiceProvider services, IEnumerable<PerformanceMetric> metrics)
    {
        _services = services;
        var saved = MetricsSettings.Data.Metrics;
        // Rows follow the session's order; the first saved option with the same id fills a row,
        // and a row without one takes the defaults.
        Metrics = [.. metrics.Select(m => new SelectMetricsItemViewModel(m, saved.FirstOrDefault(o => o.MetricId == m.Id), Resources))];
    }

    private IResources Resources => _services.GetRequiredService<IResources>();

    private IUserSettings<PerformanceMetricsUserSettingsData> MetricsSettings => _services.GetUserSettings<PerformanceMetricsUserSettingsData>();

    public string Title => Resources.GetString(TranslationIds.Performance_Metrics_SelectMetrics_Text);

    public string DetailText => Resources.GetString(TranslationIds.Performance_Metrics_SelectMetricsDetailText_Text);

    public string ShowMetricHeader => Resources.GetString(TranslationIds.Performance_ShowMetrics_Text);

    public string ShowGraphHeader => Resources.GetString(TranslationIds.Performance_ShowGraph_Text);

    public string StatisticHeader => Resources.GetString(TranslationIds.Performance_Statistic_Text);

    public string ApplyButtonText => Resources.GetString(TranslationIds.General_Apply_Text);

    public string CancelButtonText => Resources.GetString(TranslationIds.General_Cancel_Text);

    public IReadOnlyList<SelectMetricsItemViewModel> Metrics { get; }

    /// <summary>
    /// Saves one option per row, in the rows' order; saved options of metrics that this session doesn't offer
    /// stay after them.
    /// </summary>
    public void Save() => MetricsSettings.ModifyData(data =>
    {
        // Options the rows don't cover are set aside before Clear, which would lose them. Example:
        // saved X, Y, Z and rows Z, X give Z, X, Y.
        var others = data.Metrics.Where(o => Metrics.All(row => row.MetricId != o.MetricId)).ToList();
        data.Metrics.Clear();
        data.Metrics.AddRange(Metrics.Select(row => row.ToOption()));
        data.Metrics.AddRange(others);
    });
}

/// <summary>
/// One metric of the select-metrics dialog: whether it is shown, whether with a graph, and its statistic.
/// </summary>
public sealed partial class SelectMetricsItemViewModel : Notifier
{
    private readonly PerformanceMetricsStatistic[] _statistics;

    public SelectMetricsItemViewModel(PerformanceMetric metric, PerformanceMetricsUserSettingsOption? saved, IResources resources)
    {
        MetricId = metric.Id;
        _statistics = [.. metric.Statistics];
        // Without a translation the name falls back to the metric id's text; statistics fall back
        // the same way.
        Name = resources.TryGetString($"Performance/Metric/Id/{metric.Id}/Text", out var name) ? name : $"{metric.Id}";
        Statistics = [.. _statistics.Select(s => resources.TryGetString($"Performance/Metric/Statistic/{s}/Text", out var text) ? text : $"{s}")];
        // An unsaved metric starts hidden, with its graph on and its first statistic.
        IsEnabled = saved?.IsEnabled ?? false;
        IsGraphEnabled = saved?.IsGraphEnabled ?? true;
        // A saved statistic the metric no longer offers gives IndexOf -1, which Math.Max turns
        // into the first statistic.
        SelectedStatisticIndex = saved is null ? 0 : Math.Max(0, Array.IndexOf(_statistics, saved.MetricStatistic));
    }

    public PerformanceMetricsId MetricId { get; }

    public string Name { get; }

    public IReadOnlyList<string> Statistics { get; }

    /// <summary>
    /// With a single statistic there is nothing to choose.
    /// </summary>
    public bool HasSeveralStatistics => Statistics.Count > 1;

    [ObservableProperty]
    public partial bool IsEnabled { get; set; }

    [ObservableProperty]
    public partial bool IsGraphEnabled { get; set; }

    [ObservableProperty]
    public partial int SelectedStatisticIndex { get; set; }

    /// <summary>
    /// ElementAtOrDefault gives the enum's default value when the index is out of range, such as -1
    /// from a cleared selector or a metric with no statistics.
    /// </summary>
    internal PerformanceMetricsUserSettingsOption ToOption() => new()
    {
        MetricId = MetricId,
        MetricStatistic = _statistics.ElementAtOrDefault(SelectedStatisticIndex),
        IsEnabled = IsEnabled,
        IsGraphEnabled = IsGraphEnabled,
    };
}
