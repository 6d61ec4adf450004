using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;

namespace ZALSAREL.App.Extensions.Common;

/// <summary>
/// Reads the PCIe link of every adapter that has one once, at startup and away from the page, for
/// the PCIe dialog.
/// </summary>
public sealed class PciEState(IServiceProvider services) : IAsyncStartup
{
    private IReadOnlyList<PciEDevice>? _devices;

    public Task RunStartupAsync() => Task.Run(() => GetDevices());

    public IReadOnlyList<PciEDevice> GetDevices()
    {
        if (_devices is null)
        {
            var factory = services.GetRequiredService<IGraphicsControlFactory>();
            // Only integrated adapters have no PCIe interface.
            _devices = factory.GraphicsController.Access(gc => gc.Adapters
                .Where(a => !a.Type.IsIntegrated)
                .Select(a => new PciEDevice(factory, a))
                .ToList());
        }
        return _devices;
    }
}

/// <summary>
/// One adapter's PCIe link. A generation the adapter does not report reads -1.
/// </summary>
public sealed class PciEDevice
{
    private readonly IGraphicsControlFactory _factory;
    private readonly IDeviceWritableProperty? _linkSpeedUpdate;

    internal PciEDevice(IGraphicsControlFactory factory, IGraphicsAdapter adapter)
    {
        _factory = factory;
        Id = (ulong)adapter.Id.Value;
        PciDeviceId = adapter.PciDeviceId;
        Name = adapter.Name;
        CurrentGen = Generation(adapter, DevicePropertyId.PciConfiguredSpeed_Generation);
        MaxGen = Generation(adapter, DevicePropertyId.PciMaxSpeed_Generation);
        _linkSpeedUpdate = adapter.GetNullablePropertyGroup(DevicePropertyGroupId.PciELinkSpeed)?.GetNullableWritableProperty(DevicePropertyId.PciELinkSpeed_Update);
        IsUpdateEnabled = _linkSpeedUpdate?.IsEnabled == true;
    }

    public ulong Id { get; }

    public uint PciDeviceId { get; }

    public string Name { get; }

    public int CurrentGen { get; }

    public int MaxGen { get; }

    private bool IsUpdateEnabled { get; }

    public bool CanUpgrade => IsUpdateEnabled && CurrentGen >= 0 && CurrentGen < MaxGen;

    /// <summary>A link goes back down only from the top generation that an upgrade set.</summary>
    public bool CanDowngrade => IsUpdateEnabled && CurrentGen > 0 && CurrentGen == MaxGen;

    /// <summary>Writes the link speed update; the new speed applies after a restart.</summary>
    public void UpgradeDowngrade(bool isUpgrade)
        => _factory.GraphicsController.Access(_ => _linkSpeedUpdate.SetValue(isUpgrade));

    private static int Generation(IGraphicsAdapter adapter, DevicePropertyId id)
    {
        try
        {
            return adapter.GetNullableProperty(id) is { Value: { } value } ? Convert.ToInt32(value) : -1;
        }
        catch (Exception)
        {
            return -1;
        }
    }
}
