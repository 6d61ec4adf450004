/*
 * Exposes CPU and memory facts of an ICPUController as C# extension properties. Each property
 * finds the controller's CPU component, or the memory component beneath it, and reads one device
 * property by id. A property returns null when that device property is absent. Lookups repeat on
 * every access; nothing is cached.
 */
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq;

namespace ZALSAREL.DeviceControl.CPU;

public static class CPUControllerExtensions
{
    extension(ICPUController @this)
    {
        public string? Name => GetCpu(@this)
            .GetNullableProperty(DevicePropertyId.Component_Name)?
            .ValueAs<string>();

        public string? FormattedName => GetCpu(@this)
            .GetNullableProperty(DevicePropertyId.Component_FormattedName)?
            .ValueAs<string>();

        public string? Manufacturer => GetCpu(@this)
            .GetNullableProperty(DevicePropertyId.Component_Manufacturer)?
            .ValueAs<string>();

        // The ulong is cast to double? before scaling, so an absent property stays null instead of
        // being scaled.
        public double? MaxClockSpeedInGHz => ((double?)GetCpu(@this)
            .GetNullableProperty(DevicePropertyId.Component_MaxFrequency)?
            .ValueAs<ulong>())?.ToGiga();

        public uint? NumberOfCores => GetCpu(@this)
            .GetNullableProperty(DevicePropertyId.CPU_NumCores)?
            .ValueAs<uint>();

        public uint? NumberOfLogicalProcessors => GetCpu(@this)
            .GetNullableProperty(DevicePropertyId.CPU_NumThreads)?
            .ValueAs<uint>();

        [SuppressMessage("ReSharper", "StringLiteralTypo")]
        public double? CacheSizeL3InMB => ((double?)GetCpu(@this)
            .GetNullableProperty(DevicePropertyId.CPU_CacheSizeL3)?
            .ValueAs<ulong>())?.ToMegaB();

        public double? TotalMemoryInGB => ((double?)GetMemory(@this)
            .GetNullableProperty(DevicePropertyId.MemorySize_Total)?
            .ValueAs<ulong>())?.ToGigaB();

        public DeviceMemoryType? MemoryType => GetMemory(@this)
            .GetNullableProperty(DevicePropertyId.MemoryCharacteristics_Type)?
            .ValueAs<DeviceMemoryType>();

        public double? MemoryConfiguredFrequencyInMHz => ((double?)GetMemory(@this)
            .GetNullableProperty(DevicePropertyId.MemoryCharacteristics_ConfiguredFrequency)?
            .ValueAs<ulong>())?.ToMega();
    }

    /// <summary>
    /// First throws when no processor has the CPU component type, so every property then throws
    /// instead of returning null.
    /// </summary>
    private static IDeviceComponent GetCpu(ICPUController controller) => controller.Processors
        .First(c => c.ComponentType == DeviceComponentType.CPU);
    
    /// <summary>
    /// Memory is searched among the CPU component's child components, not the controller's
    /// processors, and First throws if none is found.
    /// </summary>
    private static IDeviceComponent GetMemory(ICPUController controller) => GetCpu(controller).Components
        .First(c => c.ComponentType == DeviceComponentType.Memory);
}
