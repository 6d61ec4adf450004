using System.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Logging;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Overlay;

/// <summary>
/// The overlay's metrics session: the process it tracks and one query per chosen metric (from the
/// Performance page's metric settings), each with the sampler the overlay shows. A metric that the
/// session cannot supply gets an unavailable sampler.
/// </summary>
public sealed class QueryManager : Notifier
{
    private readonly IServiceProvider _services;
    private readonly IPerformanceMetricsSession _session;
    private readonly List<IPerformanceMetricsQuery> _queries = [];

    public QueryManager(IServiceProvider services)
    {
        _services = services;
        _session = services.GetRequiredService<IPerformanceMetricsFactory>().PerformanceMetrics.CreateSession();
    }

    private ILogger<QueryManager> Logger => _services.GetLogger<QueryManager>();

    private PerformanceMetricsUserSettingsData MetricsSettingsData => _services.GetUserSettings<PerformanceMetricsUserSettingsData>().Data;

    public IEnumerable<IPerformanceMetricsDevice> Devices => _session.Devices;

    public IReadOnlyList<PerformanceMetricsElementSampler> Samplers { get; private set; } = [];

    public Process? CurrentlyTrackedProcess
    {
        get => _session.CurrentlyTrackedProcess;
        set
        {
            if (_session.CurrentlyTrackedProcess?.Id == value?.Id)
            {
                return;
            }

            _session.CurrentlyTrackedProcess = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Tracks the process chosen on the Performance page; none when it has exited or none is chosen.
    /// </summary>
    public void TrackProcess()
    {
        var processId = MetricsSettingsData.ProcessIdToTrack;
        Process? process = null;
        if (processId != 0)
        {
            try
            {
                process = Process.GetProcessById(processId);
            }
            catch (ArgumentException)
            {
                Logger.LogInformation($"The process to track ({processId}) is not running");
            }
        }

        CurrentlyTrackedProcess = process;
    }

    /// <summary>
    /// Creates the queries and samplers of the enabled metrics, in their settings order.
    /// </summary>
    public void UpdateQuery()
    {
        DisposeQueries();
        var settings = MetricsSettingsData;
        var samplers = new List<PerformanceMetricsElementSampler>();
        foreach (var option in settings.Metrics.Where(x => x.IsEnabled))
        {
            try
            {
                var query = _session.CreateQuery(settings.SamplingWindowSize, (option.MetricId, option.MetricStatistic));
                _queries.Add(query);
                samplers.Add(new PerformanceMetricsElementSampler(query.Elements.Single(), settings.SamplingWindowSize, settings.SamplingPeriod));
            }
            catch (ZALSARELException ex)
            {
                Logger.LogWarning($"Metric {option.MetricId} {option.MetricStatistic} is not available", ex);
                samplers.Add(new PerformanceMetricsElementSamplerUnavailable(option.MetricId, option.MetricStatistic));
            }
        }

        Samplers = samplers;
        OnPropertyChanged(nameof(Samplers));
    }

    public void Sample(TimeSpan elapsedTime)
    {
        _queries.ForEach(x => x.Sample());
        Samplers.ForEach(x => x.Sample(elapsedTime));
    }

    private void DisposeQueries()
    {
        _queries.ForEach(x => x.Dispose());
        _queries.Clear();
    }

    protected override void DisposeManaged()
    {
        DisposeQueries();
        _session.Dispose();
        base.DisposeManaged();
    }
}
