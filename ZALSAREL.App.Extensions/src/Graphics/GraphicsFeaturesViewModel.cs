using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Common;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Logging;
using ZALSAREL.Resources;
using ZALSAREL.Threading;

namespace ZALSAREL.App.Extensions.Graphics;

/// <summary>
/// The features of the Graphics page, read from and written to the card through
/// <see cref="IGraphicsControlFactory"/>: the global game features of the first adapter that has
/// them, and each adapter's ECC, whose change takes effect after a restart.
/// </summary>
public sealed partial class GraphicsFeaturesViewModel : ObservableObject
{
    private bool _isEccInteractable = true;
    private bool _isAppRestartRequired;

    public GraphicsFeaturesViewModel(IServiceProvider services)
    {
        Services = services;
        Dispatcher = services.Dispatcher;
        services.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(controller =>
        {
            Adapters = controller.Adapters.ToList();
            foreach (IGraphicsAdapter adapter in Adapters)
            {
                if (adapter.GetNullableProperty(DevicePropertyId.MemoryEcc_PendingState) is IDeviceWritableProperty pending)
                {
                    var current = adapter.GetNullableProperty(DevicePropertyId.MemoryEcc_CurrentState) as IDeviceWritableProperty;
                    var property = GraphicsEccPropertyViewModel.CreateGraphicsWritableEccPropertyViewModel(this, services, pending, current, adapter, pending.IsSupported);
                    EccDevices.Add(new GraphicsFeaturesEccDeviceItemViewModel(property, this));
                }

                foreach (IDevicePropertyGroup led in adapter.PropertyGroups.Where(g => g.Id == DevicePropertyGroupId.Led))
                {
                    if (led.Properties.OfType<IDeviceWritableProperty>().FirstOrDefault(p => p.Id == DevicePropertyId.Led_On) is { } on)
                    {
                        Leds.Add(new DeviceWritablePropertyViewModel(services, on));
                    }
                }
            }
        });

        LowLatencyMode = CreateFeature(DevicePropertyId.Feature_LowLatencyMode);
        FrameSynchronization = CreateFeature(DevicePropertyId.Feature_FrameSynchronization);
        FpsLimiter = CreateFeature(DevicePropertyId.Feature_FrameLimit);
        EnduranceGaming = CreateFeature(DevicePropertyId.Feature_EnduranceGaming);
        ImageSharpening = CreateFeature(DevicePropertyId.Feature_ImageSharpening);
        AnisotropicFiltering = CreateFeature(DevicePropertyId.Feature_AnisotropicFiltering);
        AdaptiveTessellation = CreateFeature(DevicePropertyId.Feature_AdaptiveTessellation);
        ShaderCache = CreateFeature(DevicePropertyId.Feature_ShaderCache);
        SharedMemory = CreateFeature(DevicePropertyId.SharedMemory_UserValue);
        SharedMemoryTotalBytes = Adapters.Select(a => a.GetNullableProperty(DevicePropertyId.SharedMemory_TotalBytes)?.Value).OfType<ulong>().FirstOrDefault();
        IsAppRestartRequired = EccDevices.Any(d => d.Property.IsSystemRestartRequired());
    }

    public IServiceProvider Services { get; }

    public IDispatcher Dispatcher { get; }

    private IReadOnlyList<IGraphicsAdapter> Adapters { get; set; } = [];

    public GraphicsWritablePropertyViewModel? LowLatencyMode { get; }
    public GraphicsWritablePropertyViewModel? FrameSynchronization { get; }
    public GraphicsWritablePropertyViewModel? FpsLimiter { get; }
    public GraphicsWritablePropertyViewModel? EnduranceGaming { get; }
    public GraphicsWritablePropertyViewModel? ImageSharpening { get; }
    public GraphicsWritablePropertyViewModel? AnisotropicFiltering { get; }
    public GraphicsWritablePropertyViewModel? AdaptiveTessellation { get; }
    public GraphicsWritablePropertyViewModel? ShaderCache { get; }

    /// <summary>The user's share of system memory for the adapter, in percent; null while the system decides.</summary>
    public GraphicsWritablePropertyViewModel? SharedMemory { get; }

    private ulong SharedMemoryTotalBytes { get; }

    /// <summary>On while the user's share is set; off deletes it, on starts it at the card's default.</summary>
    public bool SharedMemoryToggleIsOn
    {
        get => SharedMemory?.Value is not null;
        set
        {
            if (SharedMemory is null || value == SharedMemoryToggleIsOn) return;
            SharedMemory.Value = value ? SharedMemory.DefaultValue : null;
            OnPropertyChanged();
            OnPropertyChanged(nameof(SharedMemoryGB));
        }
    }

    /// <summary>The memory the share stands for, in GB (the default share while the system decides).</summary>
    public string SharedMemoryGB
        => $"{SharedMemoryTotalBytes * Convert.ToDouble(SharedMemory?.Value ?? SharedMemory?.DefaultValue ?? 0u) / 100 / (1UL << 30):0.#} GB";

    private IEnumerable<GraphicsWritablePropertyViewModel> Features
        => new[] { LowLatencyMode, FrameSynchronization, FpsLimiter, EnduranceGaming, ImageSharpening, AnisotropicFiltering, AdaptiveTessellation, ShaderCache }.OfType<GraphicsWritablePropertyViewModel>();

    public bool HasSupportedFeatures => Features.Any(f => f.IsSupported) || EccDevices.Any(d => d.IsSupported);

    public ObservableCollection<GraphicsFeaturesEccDeviceItemViewModel> EccDevices { get; } = [];

    /// <summary>The on/off switch of each LED of every adapter.</summary>
    public ObservableCollection<DeviceWritablePropertyViewModel> Leds { get; } = [];

    /// <summary>
    /// The switch over all LEDs: on when every LED is on; setting it sets every LED.
    /// </summary>
    public bool MainLed
    {
        get => Leds.Count > 0 && Leds.All(l => l.Value is true);
        set
        {
            foreach (var led in Leds)
            {
                led.Value = value;
            }

            OnPropertyChanged();
        }
    }

    /// <summary>One adapter has one ECC switch; several adapters get a list.</summary>
    public bool IsEccSingleSwitchVisible => EccDevices.Count == 1;

    public bool IsEccDevicesListVisible => EccDevices.Count > 1;

    /// <summary>
    /// False while an ECC write is under way; every ECC switch waits for it.
    /// </summary>
    public bool IsEccInteractable
    {
        get => _isEccInteractable;
        set
        {
            if (SetProperty(ref _isEccInteractable, value))
            {
                OnPropertyChanged(nameof(IsEccMainSwitchEnabled));
                foreach (var device in EccDevices)
                {
                    device.NotifyToggleEnabledChanged();
                }
            }
        }
    }

    public bool IsEccMainSwitchEnabled => IsEccInteractable && EccDevices.Any(d => d.IsSupported);

    /// <summary>
    /// The single switch: on when every adapter's ECC is on; setting it sets every adapter's.
    /// </summary>
    public bool EccMainSwitch
    {
        get => EccDevices.Count > 0 && EccDevices.All(d => d.IsEnabled == true);
        set
        {
            foreach (var device in EccDevices)
            {
                device.IsEnabled = value;
            }
        }
    }

    /// <summary>
    /// Set while an ECC choice differs from the state the card runs with; the page shows the
    /// restart notice.
    /// </summary>
    public bool IsAppRestartRequired
    {
        get => _isAppRestartRequired;
        set => SetProperty(ref _isAppRestartRequired, value);
    }

    public void OnEccSwitchStateChanged(bool isEnabled)
    {
        Services.Telemetry.Write(TelemetryEvent.Graphics_Ecc_PendingState, TelemetryStatus.Value, isEnabled);
        IsAppRestartRequired = EccDevices.Any(d => d.Property.IsSystemRestartRequired());
        OnPropertyChanged(nameof(EccMainSwitch));
    }

    [RelayCommand]
    private void ResetSettings()
    {
        Services.Telemetry.Write(TelemetryEvent.Graphics_ResetSettings, TelemetryStatus.Started);
        Services.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(_ =>
        {
            foreach (IGraphicsAdapter adapter in Adapters)
            {
                adapter.GetNullablePropertyGroup(DevicePropertyGroupId.Feature)?.ResetAllProperties();
            }
        });
        foreach (var device in EccDevices)
        {
            device.Property.Reset();
            device.NotifyIsEnabledChanged();
        }

        foreach (var feature in Features)
        {
            feature.Refresh();
        }

        IsAppRestartRequired = EccDevices.Any(d => d.Property.IsSystemRestartRequired());
        OnPropertyChanged(nameof(EccMainSwitch));
    }

    public string RestartButtonText => Services.Resources.GetString(TranslationIds.Graphics_RestartInfoBarButton_Content);

    [RelayCommand]
    private Task RestartButton() => Task.Run(() => Services.Platform.ShutdownPlatform(restart: true));

    private GraphicsWritablePropertyViewModel? CreateFeature(DevicePropertyId id)
        => Adapters.Select(a => a.GetNullableProperty(id)).OfType<IDeviceWritableProperty>().FirstOrDefault() is { } property
            ? new GraphicsWritablePropertyViewModel(Services, property)
            : null;
}
