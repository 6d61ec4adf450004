using System.Collections.ObjectModel;
using System.Reactive.Disposables;
using System.Reactive.Disposables.Fluent;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using ZALSAREL.App.Extensions.Performance.Metrics;
using ZALSAREL.Logging;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Resources;
using ZALSAREL.Settings;
using ZALSAREL.Threading;

namespace ZALSAREL.App.Overlay.Main;

/// <summary>
/// The overlay's content: a header with the CPU, GPU and tracked process, one row per chosen metric
/// sampled from the tracked process, and a footer with the toggle hotkey. Placement, opacity, scale
/// and what is shown follow the overlay settings as they change.
/// </summary>
public sealed partial class OverlayMainViewModel : BaseViewModel, IWindowManagerViewModel
{
    private const double kLogoWidth = 96;
    private const double kLogoHeight = 24;
    private const string kLogo = "ms-appx:///PelveRio.App.Resources/Images/Icons/icon_32/icon_32_igs.svg";

    internal readonly ILogger<OverlayMainViewModel> Logger;
    private readonly CompositeDisposable _disposables = [];
    private readonly Subject<object> _resizeRequested = new();
    private IDispatcherTimer? _samplingTimer;

    public OverlayMainViewModel(IServiceProvider services)
    {
        Services = services;
        Logger = Services.GetLogger<OverlayMainViewModel>();
        OverlaySettings = Services.GetUserSettings<OverlayUserSettingsData>();
        MetricsSettings = Services.GetUserSettings<PerformanceMetricsUserSettingsData>();
        QueryManager = Services.GetRequiredService<QueryManager>();

        OverlaySettings.SettingChanged.Subscribe(name => Dispatcher.Enqueue(OnOverlaySettingChanged, name)).DisposeWith(_disposables);
        MetricsSettings.SettingChanged.Subscribe(name => Dispatcher.Enqueue(OnMetricsSettingChanged, name)).DisposeWith(_disposables);
        QueryManager.AsPropertyChangedObservable().Subscribe(_ => OnPropertyChanged(nameof(ProcessName))).DisposeWith(_disposables);
    }

    internal IServiceProvider Services { get; }

    internal IDispatcher Dispatcher => Services.Dispatcher;

    internal QueryManager QueryManager { get; }

    public IUserSettings<OverlayUserSettingsData> OverlaySettings { get; }

    public IUserSettings<PerformanceMetricsUserSettingsData> MetricsSettings { get; }

    private OverlayUserSettingsData OverlaySettingsData => OverlaySettings.Data;

    private OverlayStyleOptions StyleOptions => OverlaySettingsData.GetActiveStyleOptions();

    public IObservable<object> ResizeRequested => _resizeRequested.AsObservable();

    /// <summary>
    /// The metric rows, one per enabled metric.
    /// </summary>
    public ObservableCollection<PerformanceMetricsElementViewModel> Elements { get; } = [];

    public bool HasElements => Elements.Count > 0;

    [ObservableProperty]
    public partial double DpiScale { get; set; } = 1;

    [ObservableProperty]
    public partial bool IsHighContrastEnabled { get; set; }

    [ObservableProperty]
    public partial Visibility AppLogoVisibility { get; set; } = Visibility.Visible;

    [ObservableProperty]
    public partial Visibility HighContrastAppLogoVisibility { get; set; } = Visibility.Collapsed;

    public bool IsShowHeaderAndFooterEnabled => StyleOptions.IsShowHeaderAndFooterEnabled;
    public bool IsShowCpuEnabled => StyleOptions.IsShowCpuEnabled;
    public bool IsShowGpuEnabled => StyleOptions.IsShowGpuEnabled;
    public bool IsShowProcessEnabled => StyleOptions.IsShowProcessEnabled;
    public bool IsShowGraphsEnabled => StyleOptions.IsShowGraphsEnabled;

    /// <summary>
    /// True when the header shows none of CPU, GPU and process.
    /// </summary>
    public bool IsHeaderIndicatorsHidden => !(IsShowCpuEnabled || IsShowGpuEnabled || IsShowProcessEnabled);

    public OverlayPosition StoredPosition => OverlaySettingsData.Position;
    public long StoredTargetDisplayAdapterId => OverlaySettingsData.AdapterId;
    public uint StoredTargetDisplayId => OverlaySettingsData.TargetDisplayId;

    /// <summary>
    /// The window's opacity: 1 less the transparency setting.
    /// </summary>
    public double Opacity => 1.0 - OverlaySettingsData.Transparency;

    /// <summary>
    /// The overlay's own scale setting.
    /// </summary>
    public double Scale => OverlaySettingsData.ScaleFactor;

    /// <summary>
    /// The overlay's scale with the Windows display scaling taken out, for sizes that must not grow
    /// with the display's DPI.
    /// </summary>
    public double CounterWindowsScaling => Scale / DpiScale;

    /// <summary>
    /// The scale of the overlay's text: its own scale, on top of the Windows display scaling.
    /// </summary>
    public double CombinedScale => Scale;

    public double ScaledLogoWidth => kLogoWidth * CounterWindowsScaling;
    public double ScaledLogoHeight => kLogoHeight * CounterWindowsScaling;
    public string ScaledLogoImageSource => kLogo;

    /// <summary>
    /// The logo's path data for high contrast, from the app's resources.
    /// </summary>
    public string HighContrastAppLogo => Services.Resources.TryGetIconPathData("AppLogo", out var data) ? data : string.Empty;

    /// <summary>
    /// The session's CPU.
    /// </summary>
    public IPerformanceMetricsDevice? CpuInfo => QueryManager.Devices.FirstOrDefault(x => x.Type == PerformanceMetricsDeviceType.Cpu);

    public string GpuName => QueryManager.Devices.FirstOrDefault(x => x.Type == PerformanceMetricsDeviceType.Gpu)?.Name ?? string.Empty;

    public string ProcessName => QueryManager.CurrentlyTrackedProcess?.ProcessName ?? string.Empty;

    public string HotkeyShortcutLabel => OverlaySettingsData.ToggleKey.FormatToDisplayString(
        Services.Resources.GetString(TranslationIds.Dialog_HotKey_Alt_Text),
        Services.Resources.GetString(TranslationIds.Dialog_HotKey_Shift_Text),
        Services.Resources.GetString(TranslationIds.Dialog_HotKey_Control_Text),
        Services.Resources.GetString(TranslationIds.Dialog_HotKey_Unbound_Text));

    /// <summary>
    /// Runs when the view is loaded: tracks the chosen process, creates the metric rows and samples
    /// them every sampling period.
    /// </summary>
    [RelayCommand]
    private void Loaded()
    {
        QueryManager.TrackProcess();
        UpdateElements();

        _samplingTimer?.Stop();
        _samplingTimer = Dispatcher.CreateTimer();
        _samplingTimer.Interval = MetricsSettings.Data.SamplingPeriod;
        _samplingTimer.IsRepeating = true;
        _samplingTimer.Tick.Subscribe(_ => QueryManager.Sample(_samplingTimer.Interval)).DisposeWith(_disposables);
        _samplingTimer.Start();
    }

    private void UpdateElements()
    {
        QueryManager.UpdateQuery();
        UpdateElementViewModels();
    }

    /// <summary>
    /// One row per sampler, named in full or short and with or without its graph as the style says.
    /// </summary>
    private void UpdateElementViewModels()
    {
        Elements.ForEach(x => x.Dispose());
        Elements.Clear();
        var resources = Services.Resources;
        foreach (var sampler in QueryManager.Samplers)
        {
            Elements.Add(sampler is PerformanceMetricsElementSamplerUnavailable unavailable
                ? new PerformanceMetricsElementUnavailableViewModel(unavailable.QueryElement.MetricId, unavailable.QueryElement.Statistic, resources, StyleOptions.IsUseFullNamesEnabled, IsShowGraphsEnabled)
                : PerformanceMetricsElementViewModel.Create(sampler, resources, StyleOptions.IsUseFullNamesEnabled, IsShowGraphsEnabled));
        }

        OnPropertyChanged(nameof(HasElements));
        _resizeRequested.OnNext(this);
    }

    private void OnMetricsSettingChanged(string settingName)
    {
        switch (settingName)
        {
            case nameof(PerformanceMetricsUserSettingsData.ProcessIdToTrack):
                QueryManager.TrackProcess();
                break;
            case nameof(PerformanceMetricsUserSettingsData.Metrics):
            case nameof(PerformanceMetricsUserSettingsData.SamplingWindowSize):
            case nameof(PerformanceMetricsUserSettingsData.SamplingPeriod):
                UpdateElements();
                break;
        }
    }

    private void OnOverlaySettingChanged(string settingName)
    {
        switch (settingName)
        {
            case nameof(OverlayUserSettingsData.Position):
                OnPropertyChanged(nameof(StoredPosition));
                break;
            case nameof(OverlayUserSettingsData.AdapterId):
                OnPropertyChanged(nameof(StoredTargetDisplayAdapterId));
                break;
            case nameof(OverlayUserSettingsData.TargetDisplayId):
                OnPropertyChanged(nameof(StoredTargetDisplayId));
                break;
            case nameof(OverlayUserSettingsData.Transparency):
                OnPropertyChanged(nameof(Opacity));
                break;
            case nameof(OverlayUserSettingsData.ScaleFactor):
                OnScaleChanged();
                _resizeRequested.OnNext(this);
                break;
            case nameof(OverlayUserSettingsData.ToggleKey):
                OnPropertyChanged(nameof(HotkeyShortcutLabel));
                break;
            case nameof(OverlayUserSettingsData.Style):
            case nameof(OverlayUserSettingsData.StyleOptions):
                OnPropertyChanged(nameof(IsShowHeaderAndFooterEnabled));
                OnPropertyChanged(nameof(IsShowCpuEnabled));
                OnPropertyChanged(nameof(IsShowGpuEnabled));
                OnPropertyChanged(nameof(IsShowProcessEnabled));
                OnPropertyChanged(nameof(IsShowGraphsEnabled));
                OnPropertyChanged(nameof(IsHeaderIndicatorsHidden));
                UpdateElementViewModels();
                break;
        }
    }

    partial void OnDpiScaleChanged(double value) => OnScaleChanged();

    private void OnScaleChanged()
    {
        OnPropertyChanged(nameof(Scale));
        OnPropertyChanged(nameof(CounterWindowsScaling));
        OnPropertyChanged(nameof(CombinedScale));
        OnPropertyChanged(nameof(ScaledLogoWidth));
        OnPropertyChanged(nameof(ScaledLogoHeight));
    }

    /// <summary>
    /// The GPU shown in the header is the session's; a new target adapter renews its name.
    /// </summary>
    public void SetTargetAdapter(ulong targetAdapterId)
    {
        Logger.LogDebug($"Target adapter {targetAdapterId}");
        OnPropertyChanged(nameof(GpuName));
    }

    protected override void DisposeManaged()
    {
        _samplingTimer?.Stop();
        _disposables.Dispose();
        Elements.ForEach(x => x.Dispose());
        _resizeRequested.Dispose();
        QueryManager.Dispose();
        base.DisposeManaged();
    }
}
