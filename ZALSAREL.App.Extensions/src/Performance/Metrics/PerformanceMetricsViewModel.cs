/*
 * Shows the enabled metrics live and holds the overlay's quick settings. On navigation to the page
 * it creates one metrics session, kept until disposal, then rebuilds the process list, the overlay
 * menu and the metric elements, subscribes once to metric settings and starts a timer; leaving the
 * page stops only the timer. Each enabled metric gets its own query on the shared session and a
 * sampler over that query's single element, and each tick samples every query before the elements
 * read them. Settings changes rebuild the elements on the dispatcher.
 */
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Reactive.Linq;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Performance.MetricOptions;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Logging;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Processes;
using ZALSAREL.Resources;
using ZALSAREL.Service.API;
using ZALSAREL.Settings;
using ZALSAREL.Windowing;

namespace ZALSAREL.App.Extensions.Performance.Metrics;

/// <summary>
/// The live metrics sub-page: the chosen metrics (<see cref="PerformanceMetricsUserSettingsData.Metrics"/>) of the
/// tracked process and the adapters, sampled every sampling period while the page is shown, in grid or list
/// mode; and the overlay's quick settings (on/off, position, display, GPU).
/// </summary>
public sealed partial class PerformanceMetricsViewModel(IServiceProvider services) : PerformanceSubViewModel<PerformanceMetricsViewModel>(services)
{
    /// <summary>
    /// Queries behind the available elements; an unavailable element has no query, so this list can
    /// be shorter than Elements.
    /// </summary>
    private readonly List<IPerformanceMetricsQuery> _queries = [];
    private IPerformanceMetricsSession? _session;
    /// <summary>
    /// The sampling timer subscription; null while the page is not shown, which lets StartSampling
    /// run again on each visit.
    /// </summary>
    private IDisposable? _sampling;
    private IDisposable? _settingsSubscription;
    /// <summary>
    /// -1 means no process is tracked.
    /// </summary>
    private int _activeProcessIndex = -1;

    private IUserSettings<PerformanceMetricsUserSettingsData> MetricsSettings => Services.GetUserSettings<PerformanceMetricsUserSettingsData>();

    public PerformanceMetricsOverlayState MetricsOverlayState => Services.GetRequiredService<PerformanceMetricsOverlayState>();

    public bool IsOverlayFeatureEnabled => Services.GetRequiredService<IFeatureSettings>().IsFeatureEnabled(Feature.PerfMetric);

    public ObservableCollection<PerformanceMetricsElementViewModel> Elements { get; } = [];

    public bool IsNoMetricsSelected => Elements.Count == 0;

    #region Grid or list

    public int GridModeSelectedIndex
    {
        get => (int)MetricsSettings.Data.ViewType;
        set
        {
            // A negative index arrives when the selector has no selection; it must not be cast
            // into a view type.
            if (value < 0 || value == GridModeSelectedIndex)
            {
                return;
            }

            MetricsSettings.ModifyData(x => x.ViewType = (PerformanceMetricViewType)value);
            OnPropertyChanged();
            OnPropertyChanged(nameof(IsGridMode));
            OnPropertyChanged(nameof(IsListMode));
        }
    }

    public bool IsGridMode => MetricsSettings.Data.ViewType == PerformanceMetricViewType.Graph;

    public bool IsListMode => !IsGridMode;

    public string GridViewButton => Resources.GetString(TranslationIds.General_Grid_Text);

    public string ListViewButton => Resources.GetString(TranslationIds.General_List_Text);

    public string SelectMetricsButton => Resources.GetString(TranslationIds.Performance_Metrics_SelectMetrics_Text);

    public string NoMetricsSelectedText => Resources.GetString(TranslationIds.Performance_Metrics_NoMetricsSelected_Text);

    public string MoreOptionsButton => Resources.GetString(TranslationIds.General_MoreOptions_Text);

    #endregion

    #region Tracked process

    public string ActiveProcessComboBoxName => Resources.GetString(TranslationIds.Performance_Metrics_ActiveProcess_Text);

    public ObservableCollection<TrackableProcess> GpuProcessList { get; } = [];

    /// <summary>
    /// Choosing a process tracks it and keeps the choice in the settings, where the overlay reads it too.
    /// </summary>
    public int ActiveProcessIndex
    {
        get => _activeProcessIndex;
        set
        {
            // An index past the list is ignored; any negative index clears tracking.
            if (value == _activeProcessIndex || value >= GpuProcessList.Count)
            {
                return;
            }

            _activeProcessIndex = value;
            var process = value < 0 ? null : GpuProcessList[value];
            // Nothing tracked is saved as id 0 and an empty name, the values TryGetProcess and
            // TrackedProcessName then treat as none.
            MetricsSettings.ModifyData(x =>
            {
                x.ProcessIdToTrack = process?.Process.Id ?? 0;
                x.ProcessNameToTrack = process?.Name ?? string.Empty;
            });
            Services.GetUserSettings<OverlayUserSettingsData>().ModifyData(x => x.IsTrackingProcess = process is not null);
            // Before the first navigation there is no session yet; OnNavigatedTo creates it before
            // UpdateProcessList, so the saved process still reaches it.
            if (_session is not null)
            {
                _session.CurrentlyTrackedProcess = process?.Process;
            }

            OnPropertyChanged();
            OnPropertyChanged(nameof(ShowTrackedProcessName));
            OnPropertyChanged(nameof(TrackedProcessName));
        }
    }

    public bool ShowTrackedProcessName => _session?.CurrentlyTrackedProcess is not null;

    public string TrackedProcessName => MetricsSettings.Data.ProcessNameToTrack;

    /// <summary>
    /// The processes that use the GPU most (as the service reports them, when it runs) and the process kept in the
    /// settings, if it still runs; the latter is selected.
    /// </summary>
    private void UpdateProcessList()
    {
        // Processes that ended since the service listed them are dropped, because TryGetProcess
        // returns null for them.
        var processes = GetProcessesByGpuUtilization()
                        .Select(x => TryGetProcess(x.ProcessId) is { } p ? new TrackableProcess(x.ProcessName, p) : null)
                        .OfType<TrackableProcess>()
                        .ToList();
        var tracked = TryGetProcess(MetricsSettings.Data.ProcessIdToTrack);
        // The saved process is put first when it is not among the GPU users, so it can always be
        // found below. Example: saved id 1234, GPU users with ids 10 and 20, list becomes [1234,
        // 10, 20] and index 0 is selected.
        if (tracked is not null && processes.All(x => x.Process.Id != tracked.Id))
        {
            processes.Insert(0, new TrackableProcess(MetricsSettings.Data.ProcessNameToTrack.OrDefault(tracked.ProcessName), tracked));
        }

        GpuProcessList.Clear();
        processes.ForEach(GpuProcessList.Add);
        // Resetting the field makes the setter run even when the new index equals the old one,
        // since after the rebuild that index may name a different process whose settings and
        // session must be written.
        _activeProcessIndex = -1;
        // When the saved process no longer runs, the setter returns early with -1, so the saved id
        // and name stay in the settings.
        ActiveProcessIndex = tracked is null ? -1 : processes.FindIndex(x => x.Process.Id == tracked.Id);
        // Raised here because the early return above raises nothing, and the selector must refresh
        // after the list was cleared.
        OnPropertyChanged(nameof(ActiveProcessIndex));
    }

    private ProcessUtilizationInfo[] GetProcessesByGpuUtilization()
    {
        try
        {
            // With no utilization service registered the list is empty; only the three listed
            // exception types are caught, any other propagates.
            return Services.GetService<IProcessUtilization>()?.GetProcessesByGpuUtilization() ?? [];
        }
        catch (Exception e) when (e is TimeoutException or IOException or ServiceException)
        {
            Logger.LogWarning("The processes that use the GPU are not available", e);
            return [];
        }
    }

    private Process? TryGetProcess(int processId)
    {
        // Ids of 0 or below mean nothing is tracked.
        if (processId <= 0)
        {
            return null;
        }

        try
        {
            // Process.GetProcessById throws ArgumentException when no process with that id runs.
            return Process.GetProcessById(processId);
        }
        catch (ArgumentException)
        {
            Logger.LogInformation($"The process to track ({processId}) is not running");
            return null;
        }
    }

    #endregion

    #region Overlay quick settings

    public ObservableCollection<MetricsOverlayFlyoutOption> Positions { get; } = [];

    public ObservableCollection<MetricsOverlayFlyoutOption> Displays { get; } = [];

    public ObservableCollection<MetricsOverlayFlyoutOption> Gpus { get; } = [];

    /// <summary>
    /// The list holds the automatic entry too, so more than two entries means at least two displays
    /// to choose between.
    /// </summary>
    public bool IsDisplaySelectorVisible => Displays.Count > 2;

    /// <summary>
    /// Likewise, more than two entries means at least two adapters besides the automatic entry.
    /// </summary>
    public bool? HasMoreThanOneGpu => Gpus.Count > 2;

    /// <summary>
    /// Builds the overlay menu from the overlay state: each list starts with the automatic choice (id 0).
    /// </summary>
    private void UpdateOverlayOptions()
    {
        var state = MetricsOverlayState;
        Positions.Clear();
        // Every position gets an entry whose text comes from the translation id named after it;
        // Enum.Parse throws if such an id does not exist. Each lambda captures its own loop value.
        foreach (var position in Enum.GetValues<OverlayPosition>())
        {
            Positions.Add(new MetricsOverlayFlyoutOption(Resources.GetString(Enum.Parse<TranslationIds>($"Performance_Metrics_OverlayPosition_{position}_Text")),
                                                         state.Position == position, () => state.Position = position));
        }

        var automatic = Resources.GetString(TranslationIds.Performance_Metrics_OverlayAutomaticOption_Text);
        Displays.Clear();
        Displays.Add(new MetricsOverlayFlyoutOption(automatic, state.TargetDisplayId == 0, () => (state.AdapterId, state.TargetDisplayId) = (0, 0)));
        foreach (var display in state.Displays)
        {
            // A display counts as selected only when both its target id and its adapter match the
            // state.
            Displays.Add(new MetricsOverlayFlyoutOption(display.Name, state.TargetDisplayId == display.Id && state.AdapterId == display.AdapterId,
                                                        () => (state.AdapterId, state.TargetDisplayId) = (display.AdapterId, display.Id)));
        }

        Gpus.Clear();
        Gpus.Add(new MetricsOverlayFlyoutOption(automatic, state.TargetAdapterPersistentId == 0, () => state.TargetAdapterPersistentId = 0));
        foreach (var adapter in state.Adapters)
        {
            Gpus.Add(new MetricsOverlayFlyoutOption(adapter.Name, state.TargetAdapterPersistentId == adapter.PersistentId,
                                                    () => state.TargetAdapterPersistentId = adapter.PersistentId));
        }

        OnPropertyChanged(nameof(IsDisplaySelectorVisible));
        OnPropertyChanged(nameof(HasMoreThanOneGpu));
    }

    #endregion

    public string MetricsOptionsButton => Resources.GetString(TranslationIds.Performance_Metrics_ButtonsMenu_MetricsOptions_Label);

    public string MetricsOverlayButton => Resources.GetString(TranslationIds.Performance_Metrics_MetricsOverlay_Text);

    [RelayCommand]
    private Task MoreOptions() => Navigation.Navigate(typeof(PerformanceMetricOptionsPage), Context);

    /// <summary>
    /// Chooses the metrics among those the session offers; Apply saves them, and the page follows the settings.
    /// </summary>
    [RelayCommand]
    private async Task OpenSelectMetricsDialog()
    {
        // The dialog offers only the metrics of the current session; the view model is disposed
        // once the dialog closes.
        using var dialogViewModel = new SelectMetricsDialogViewModel(Services, _session?.Metrics ?? []);
        if (await Services.GetRequiredService<IDialog>().ShowDialogAsync(new SelectMetricsDialog(dialogViewModel)) == DialogResult.Primary)
        {
            // Saving changes the settings, which the subscription made in OnNavigatedTo turns into
            // a rebuild of the elements.
            dialogViewModel.Save();
        }
    }

    public override void OnNavigatedTo()
    {
        base.OnNavigatedTo();
        // The session is made once and kept across visits; it must exist before UpdateProcessList
        // and UpdateElements, which both use it.
        _session ??= Services.GetRequiredService<IPerformanceMetricsFactory>().PerformanceMetrics.CreateSession();
        UpdateProcessList();
        UpdateOverlayOptions();
        UpdateElements();
        // Settings changes may arrive off the UI thread, so the rebuild is queued on the
        // dispatcher; the subscription stays while the page is hidden and ends only in
        // DisposeManaged.
        _settingsSubscription ??= MetricsSettings.SettingChanged.Subscribe(_ => Dispatcher.Enqueue(UpdateElements));
        StartSampling();
    }

    public override Task<bool> OnNavigatingFrom(Type? nextPage = null)
    {
        // Only sampling stops; queries, elements and session stay for the next visit.
        StopSampling();
        return base.OnNavigatingFrom(nextPage);
    }

    /// <summary>
    /// One query and sampler per enabled metric, in the settings' order; a metric that the session cannot supply
    /// is shown as unavailable.
    /// </summary>
    private void UpdateElements()
    {
        if (_session is null)
        {
            return;
        }

        // The old elements and queries are disposed first, so each settings change replaces them
        // all.
        DisposeQueries();
        var settings = MetricsSettings.Data;
        foreach (var option in settings.Metrics.Where(x => x.IsEnabled))
        {
            PerformanceMetricsElementViewModel element;
            try
            {
                // One query per metric, so a metric the session cannot supply fails alone; Single
                // expects that query to have exactly one element.
                var query = _session.CreateQuery(settings.SamplingWindowSize, (option.MetricId, option.MetricStatistic));
                _queries.Add(query);
                element = PerformanceMetricsElementViewModel.Create(new PerformanceMetricsElementSampler(query.Elements.Single(), settings.SamplingWindowSize, settings.SamplingPeriod),
                                                                    Resources, isShowGraphEnabled: option.IsGraphEnabled);
            }
            catch (ZALSARELException ex)
            {
                Logger.LogWarning($"Metric {option.MetricId} {option.MetricStatistic} is not available", ex);
                element = new PerformanceMetricsElementUnavailableViewModel(option.MetricId, option.MetricStatistic, Resources, true);
            }

            Elements.Add(element);
        }

        // Unavailable elements count too, so the empty message shows only when no metric is
        // enabled.
        OnPropertyChanged(nameof(IsNoMetricsSelected));
    }

    private void StartSampling()
    {
        // The period is read once per start, so a changed sampling period applies the next time
        // the page is shown.
        var period = MetricsSettings.Data.SamplingPeriod;
        // Ticks come on a timer thread and are queued to the dispatcher, where the elements live;
        // the null-coalescing assignment keeps a second visit from starting a second timer.
        _sampling ??= Observable.Interval(period).Subscribe(_ => Dispatcher.Enqueue(() => Sample(period)));
    }

    private void StopSampling() => Disposable.Dispose(ref _sampling);

    private void Sample(TimeSpan elapsedTime)
    {
        // Queries are sampled before the elements read them, so every element sees the values of
        // this tick; each sampler is told the nominal period, not a measured time.
        _queries.ForEach(x => x.Sample());
        foreach (var element in Elements)
        {
            element.ElementSampler.Sample(elapsedTime);
        }
    }

    private void DisposeQueries()
    {
        // Elements are disposed before the queries they read from.
        foreach (var element in Elements)
        {
            element.Dispose();
        }

        Elements.Clear();
        _queries.ForEach(x => x.Dispose());
        _queries.Clear();
    }

    protected override void DisposeManaged()
    {
        // The timer stops and the subscription ends first, so no tick or settings change reaches
        // the queries and session disposed after them.
        StopSampling();
        Disposable.Dispose(ref _settingsSubscription);
        DisposeQueries();
        _session?.Dispose();
        base.DisposeManaged();
    }
}
