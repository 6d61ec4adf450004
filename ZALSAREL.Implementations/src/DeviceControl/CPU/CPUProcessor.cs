using ZALSAREL.Platform;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.DeviceControl.CPU;

/// <summary>
/// The processor as a device component: name, top clock and L3 cache from the hardware inventory,
/// with the system memory as its child component.
/// </summary>
internal sealed class CPUProcessor : IDeviceComponent
{
    public DeviceComponentType ComponentType => DeviceComponentType.CPU;

    public IEnumerable<IDeviceComponent> Components { get; }

    public IEnumerable<IDevicePropertyGroup> PropertyGroups { get; }

    public CPUProcessor(IServiceProvider services)
    {
        var mo = services.GetRequiredService<IManagementObject>();

        Components = [new CPUMemory(services)];
        PropertyGroups =
        [
            new DeviceCachedPropertyGroup(DevicePropertyGroupId.Component, GetComponentProperties(mo)),
            new DeviceCachedPropertyGroup(DevicePropertyGroupId.CPU, GetCPUProperties(mo)),
        ];
    }

    // As for memory, a property is emitted only when the inventory answered.
    private static IEnumerable<(DevicePropertyId id, object? value, DeviceUnit unit)> GetComponentProperties(IManagementObject mo)
    {
        if (mo.TryGetValue<string>("Win32_Processor", "Name", out var name))
            yield return (DevicePropertyId.Component_Name, name.Trim(), DeviceUnit.Undefined);

        // The inventory reports MHz and the property is in Hz.
        if (mo.TryGetValue<uint>("Win32_Processor", "MaxClockSpeed", out var maxClockSpeed))
            yield return (DevicePropertyId.Component_MaxFrequency, maxClockSpeed * 1_000_000UL, DeviceUnit.Hz);
    }

    private static IEnumerable<(DevicePropertyId id, object? value, DeviceUnit unit)> GetCPUProperties(IManagementObject mo)
    {
        // The inventory reports KiB and the property is in bytes.
        if (mo.TryGetValue<uint>("Win32_Processor", "L3CacheSize", out var l3CacheSize))
            yield return (DevicePropertyId.CPU_CacheSizeL3, l3CacheSize * 1024UL, DeviceUnit.Bytes);
    }
}
