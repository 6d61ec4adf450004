using ZALSAREL.Platform;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.DeviceControl.CPU;

/// <summary>
/// Represent CPU memory information.
/// </summary>
internal sealed class CPUMemory : IDeviceComponent
{
    /// <summary>
    /// Reported as a memory component with no child components; all data comes from the property
    /// groups built once in the constructor.
    /// </summary>
    public DeviceComponentType ComponentType => DeviceComponentType.Memory;

    public IEnumerable<IDeviceComponent> Components => Array.Empty<IDeviceComponent>();

    public IEnumerable<IDevicePropertyGroup> PropertyGroups { get; }

    public CPUMemory(IServiceProvider services)
    {
        // Throws if no IManagementObject is registered, so the component cannot be built without
        // the hardware inventory service.
        var mo = services.GetRequiredService<IManagementObject>();

        PropertyGroups = BuildPropertyGroups(new CPUPhysicalMemoryInfo(mo));
    }

    /// <summary>
    /// Convert the memory information to DeviceControl API properties, including memory size properties.
    /// </summary>
    /// <param name="memInfo">The information about physical memory.</param>
    /// <returns>A readonly collection of <see cref="IDevicePropertyGroup"/> that contains dynamic or static information about memory size and characteristics.</returns>
    private static IReadOnlyCollection<IDevicePropertyGroup> BuildPropertyGroups(CPUPhysicalMemoryInfo memInfo)
    {
        // Both groups are cached, so the values read at construction are what callers see for the
        // lifetime of this object.
        return new IDevicePropertyGroup[]
        {
                new DeviceCachedPropertyGroup(
                    DevicePropertyGroupId.MemorySize,
                    GetMemorySizeProperties(memInfo)),
                new DeviceCachedPropertyGroup(
                    DevicePropertyGroupId.MemoryCharacteristics,
                    GetMemoryCharacteristicsProperties(memInfo)),
        };
    }

    private static IEnumerable<(DevicePropertyId id, object value, DeviceUnit unit)> GetMemorySizeProperties(
        CPUPhysicalMemoryInfo info)
    {
        // A property is emitted only when the inventory produced a value, so a failed query leaves
        // the group empty instead of reporting zero.
        if (info.TotalSizeInBytes is { } totalSize)
            yield return (
                DevicePropertyId.MemorySize_Total,
                totalSize, DeviceUnit.Bytes);
    }

    private static IEnumerable<(DevicePropertyId id, object value, DeviceUnit unit)>
        GetMemoryCharacteristicsProperties(CPUPhysicalMemoryInfo info)
    {
        if (info.SMBIOSMemoryType is { } smbiosMemoryType)
            yield return (
                DevicePropertyId.MemoryCharacteristics_Type,
                ToDeviceMemoryType(smbiosMemoryType),
                DeviceUnit.Undefined);

        // The inventory reports MHz and the property is in Hz. The ulong literal widens the uint,
        // so 3200 becomes 3,200,000,000 without overflowing 32 bits.
        if (info.ConfiguredClockSpeed is { } configuredClockSpeed)
            yield return (
                DevicePropertyId.MemoryCharacteristics_ConfiguredFrequency,
                configuredClockSpeed * 1_000_000UL, DeviceUnit.Hz);
    }

    private static DeviceMemoryType ToDeviceMemoryType(uint smbiosMemoryType)
    {
        // Codes outside this table map to Unknown rather than failing, so an unlisted memory type
        // still yields a property.
        return smbiosMemoryType switch
        {
            18 => DeviceMemoryType.DDR,
            19 => DeviceMemoryType.DDR2,
            20 => DeviceMemoryType.DDR2_FBDIMM,
            24 => DeviceMemoryType.DDR3,
            26 => DeviceMemoryType.DDR4,
            27 => DeviceMemoryType.LPDDR,
            28 => DeviceMemoryType.LPDDR2,
            29 => DeviceMemoryType.LPDDR3,
            30 => DeviceMemoryType.LPDDR4,
            34 => DeviceMemoryType.DDR5,
            35 => DeviceMemoryType.LPDDR5,
            _ => DeviceMemoryType.Unknown,
        };
    }

    private sealed class CPUPhysicalMemoryInfo
    {
        /// <summary>
        /// The total size of CPU memory (in bytes) combined from all physical memory modules.
        /// Null if failed to get valid informations from WMI.
        /// </summary>
        public ulong? TotalSizeInBytes { get; }

        /// <summary>
        /// Physical memory type that defined by DMTF SMBIOS specification.
        /// </summary>
        /// <remarks>
        /// This specification defines memory type as a hexadecimal number, and thus it is difficult to extend to new memory types as needed later.
        /// See "SMBIOS Reference Specification (DSP0134)" for more details.
        /// </remarks>
        public uint? SMBIOSMemoryType { get; }

        /// <summary>
        /// The clock speed of CPU memory in MHz.
        /// Null if failed to get valid informations from WMI.
        /// </summary>
        public uint? ConfiguredClockSpeed { get; }

        public CPUPhysicalMemoryInfo(IManagementObject mo)
        {
            // Capacities of all modules are summed; two 8 GiB modules give 8,589,934,592 × 2 =
            // 17,179,869,184 bytes. With the seed of 0, an empty but successful list yields 0, not
            // null.
            TotalSizeInBytes = mo.TryGetValueList<ulong>("Win32_PhysicalMemory", "Capacity", out var capacityList) ?
                capacityList.Aggregate((ulong)0, (sum, c) => sum + c) : null;
            // A single value is read here, unlike the capacity list that covers every module.
            SMBIOSMemoryType = mo.TryGetValue<uint>("Win32_PhysicalMemory", "SMBIOSMemoryType", out var memoryType) ?
                memoryType : null;
            ConfiguredClockSpeed = mo.TryGetValue<uint>("Win32_PhysicalMemory", "ConfiguredClockSpeed", out var memoryClockSpeed) ?
                memoryClockSpeed : null;
        }
    }
}
