/*
 * Exposes one graphics adapter to the performance UI: its identity, whether it is active, its
 * power standby state and its property groups. PropertyGroups is built lazily on first read,
 * starting with the metrics groups. LoadTuningSettings then checks the control service on the
 * thread pool and adds the fan and overclocking groups on the dispatcher.
 * WaitForTuningSettingsToPopulateAsync triggers that first read and polls _isTuningInitialized
 * until loading ends. Activating the adapter makes it the context's selected adapter.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using ZALSAREL.App.Extensions.Common;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Platform;
using ZALSAREL.Service.API.Control;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.App.Extensions.Performance;

public partial class PerformanceAdapterViewModel : Notifier
{
    /// <summary>
    /// Last standby state seen by the IsDeviceInStandby getter, so change notifications are raised
    /// only when the state actually flips.
    /// </summary>
    private bool _isDeviceInStandby;

    /// <summary>
    /// Volatile because it is written from the thread-pool or dispatcher callbacks and read by the
    /// polling loop.
    /// </summary>
    private volatile bool _isTuningInitialized;

    /// <summary>
    /// Null until PropertyGroups is first read. After that it holds the metrics groups, and the
    /// tuning groups are appended later.
    /// </summary>
    private ObservableCollection<PerformancePropertyGroupViewModel>? _propertyGroups;

    public PerformanceAdapterViewModel(PerformanceContext context, IGraphicsAdapter graphicsAdapter, IServiceProvider services)
    {
        Context             = context;
        GraphicsAdapter     = graphicsAdapter;
        Services            = services;
        Name                = graphicsAdapter.Name;
        FormattedName       = graphicsAdapter.FormattedName;
        // Always the literal "GraphicsAdapter" produced by nameof, not a per-adapter value.
        GraphicsAdapterAutomationId = nameof(GraphicsAdapter);
    }

    public PerformanceContext               Context             { get; }

    public IGraphicsAdapter                 GraphicsAdapter     { get; }

    public IServiceProvider                 Services            { get; }

    public DeviceComponentId                Id                  => GraphicsAdapter.Id;

    public GraphicsAdapterType              Type                => GraphicsAdapter.Type;

    public string                           Name                { get; set; }

    public string                           FormattedName       { get; set; }

    public ulong                            PersistentId        => GraphicsAdapter.PersistentId;

    public string                           GraphicsAdapterAutomationId { get; set; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsDeviceAwake))]
    [NotifyPropertyChangedFor(nameof(IsDeviceInStandby))]
    public partial bool                     IsActive { get; set; }

    partial void OnIsActiveChanged(bool value)
    {
        // Only a change to true acts, and only if this adapter is not already selected. This
        // avoids setting SelectedAdapter again to the same value.
        if (!value || Context.SelectedAdapter == this) return;

        // Enqueue on the dispatcher after the UI processes the ItemsRepeater ElementIndexChanged event.
        Services.Dispatcher.EnqueueAfter(() => Context.SelectedAdapter = this);
    }

    public bool                             IsDeviceAwake       => !IsDeviceInStandby;

    public bool                             IsDeviceInStandby
    {
        get
        {
            // A missing power state property makes the comparison null == D3, which is false. Such
            // an adapter therefore counts as awake, and only D3 counts as standby.
            var isDeviceInStandby = GraphicsAdapter
                                    .GetNullableProperty(DevicePropertyId.Component_PowerState)?
                                    .ValueAs<DeviceConfigPowerState>() == DeviceConfigPowerState.D3;

            // The getter has a side effect: the first read after the power state changes raises
            // notifications for standby, awake and tuning support.
            if (isDeviceInStandby != _isDeviceInStandby)
            {
                _isDeviceInStandby = isDeviceInStandby;
                OnPropertyChanged(nameof(IsDeviceInStandby));
                OnPropertyChanged(nameof(IsDeviceAwake));
                OnPropertyChanged(nameof(IsTuningSupported));
            }

            return _isDeviceInStandby;
        }
    }

    /// <summary>
    /// Reading this triggers the lazy PropertyGroups load. Until an overclocking group exists,
    /// null?.Count &gt; 0 is false, so the result is false; a non-discrete adapter is always false.
    /// </summary>
    public bool                             IsTuningSupported    => GraphicsAdapter.Type.IsDiscrete && OverclockingPropertyGroup?.Count > 0;

    /// <summary>
    /// Spins until the property group collection is populated synchronously in idle.
    /// </summary>
    public async Task WaitForTuningSettingsToPopulateAsync()
    {
        // Enqueue on the dispatcher after the UI processes the ItemsRepeater ElementIndexChanged event.
        Services.Dispatcher.Enqueue(() => _ = PropertyGroups);

        // Polls every 10 ms. If no ControlClientServiceRequest is registered, LoadTuningSettings
        // sets the flag before returning, so this loop ends with metrics groups only.
        while (!_isTuningInitialized)
            await Task.Delay(TimeSpan.FromMilliseconds(10))
                ;
    }

    /// <summary>
    /// Each read returns a new read-only wrapper over the same _propertyGroups, so later additions
    /// are visible through every wrapper.
    /// </summary>
    public ReadOnlyObservableCollection<PerformancePropertyGroupViewModel> PropertyGroups
    {
        get
        {
            ObservableCollection<PerformancePropertyGroupViewModel> GetPropertyGroups()
            {
                // Runs before _propertyGroups is assigned; tuning groups arrive through callbacks
                // rather than in the returned collection.
                LoadTuningSettings();

                return new ObservableCollection<PerformancePropertyGroupViewModel>(GetMetricsPropertyGroups());
            }

            IEnumerable<PerformancePropertyGroupViewModel> GetMetricsPropertyGroups() =>
                GraphicsAdapter
                    .PropertyGroups
                    .Where(pg => pg.Id == DevicePropertyGroupId.Metrics)
                    .Select(pg => new PerformancePropertyGroupViewModel(Id, pg, Services))
                ;

            // ??= makes the load, including LoadTuningSettings, happen only on the first read.
            return new ReadOnlyObservableCollection<PerformancePropertyGroupViewModel>(_propertyGroups ??= GetPropertyGroups());
        }
    }

    public PerformancePropertyGroupViewModel? MetricsPropertyGroup => PropertyGroups.FirstOrDefault(x => x.Id == DevicePropertyGroupId.Metrics);

    /// <summary>
    /// Null until the overclocking group has been appended by LoadTuningSettings.
    /// </summary>
    public PerformancePropertyGroupViewModel? OverclockingPropertyGroup => PropertyGroups.FirstOrDefault(x => x.Id == DevicePropertyGroupId.Overclocking);

    private void LoadTuningSettings()
    {
        // With no control service registered, the adapter stays with metrics groups only and the
        // waiter is released at once.
        if (Services.GetService<ControlClientServiceRequest>() is not { } controlClientServiceRequest)
        {
            _isTuningInitialized = true;
            return;
        }

        // The service availability check is moved off the calling thread; only the collection
        // changes go back through the dispatcher.
        Services.Dispatcher.RunInThreadPool(() =>
        {
            if (!controlClientServiceRequest.IsServiceAvailable)
            {
                _isTuningInitialized = true;
                return;
            }

            // Enqueue on the dispatcher after the UI processes the ItemsRepeater ElementIndexChanged event.
            Services.Dispatcher.Enqueue(() =>
            {
                // Bracketing the additions lets listeners re-read IsTuningSupported once the
                // overclocking group can exist.
                OnPropertyChanging(nameof(IsTuningSupported));

                // The null-conditional guards against the callback running while _propertyGroups
                // is still null. ForEach enumerates the deferred query, creating the view models
                // here.
                GetTuningPropertyGroups().ForEach(pg => _propertyGroups?.Add(pg));

                OnPropertyChanged(nameof(IsTuningSupported));
                // Set after the groups are added, so WaitForTuningSettingsToPopulateAsync resumes
                // only once they are in the collection.
                _isTuningInitialized = true;
            });
        });
    }

    /// <summary>
    /// Keeps fan and overclocking groups in the adapter's own order, each wrapped with the
    /// adapter's Id.
    /// </summary>
    private IEnumerable<PerformancePropertyGroupViewModel> GetTuningPropertyGroups() =>
        GraphicsAdapter
            .PropertyGroups
            .Where(pg => pg.Id
                         is DevicePropertyGroupId.Fan
                         or DevicePropertyGroupId.Overclocking
            )
            .Select(pg => new PerformancePropertyGroupViewModel(Id, pg, Services))
        ;
}
