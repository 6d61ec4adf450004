/*
 * Declares the value types and enums that the wrapper's interfaces hand out. These cover units and
 * value kinds of properties, options for opening the library, and small structs for addresses, PCI
 * link speed, memory state, and fan or voltage-frequency points. Further enums name adapter,
 * overclocking, video, ECC and display features. The structs are mutable field bags, so a copy is
 * independent and changing one of its fields leaves the original unchanged. ZenvonorUnit and the
 * 3D part of ZenvonorAdapterFeatureType keep the native library's numbers, so their member order
 * and explicit values must not change.
 */
namespace ZALSAREL.Wrappers.ZENVONOR
{
    /// <summary>Same numeric values as the library's _ctl_units_t (ZenvonorProperty casts between them).</summary>
    public enum ZenvonorUnit { B_21AB, MS, Mb, DB, Percent, Kbps, Mbps, Fps, Hz, Degrees, Us, Mb2, B_21AD, NA }

    public enum ZenvonorPropertyValueType { Bool, Int32, UInt32, Double, Custom }

    /// <summary>
    /// Options combine bitwise; for example, GPUMemory | Telemetry is 3. ZenvonorLibrary casts the
    /// combined value to uint for SimulatedControlLibrary.Open, matching the uint base.
    /// </summary>
    [Flags]
    public enum ZenvonorLibraryInitOptions : uint { None = 0, GPUMemory = 1, Telemetry = 2 }

    public struct ZenvonorUnitValue
    {
        public object Value;
        public bool IsSupported;
        public ZenvonorUnit Unit;
    }

    public struct ZenvonorVFPoint
    {
        public uint Voltage;
        public uint Frequency;
    }

    public struct ZenvonorFanTableEntry
    {
        public uint Temperature;
        public int Speed;
    }

    public struct ZenvonorLedState
    {
        public bool IsOn;
    }

    public struct ZenvonorAdapterAddress
    {
        public uint Bus;
        public uint Device;
        public uint Function;
    }

    public struct ZenvonorPCIAddress
    {
        public uint Domain;
        public uint Bus;
        public uint Device;
        public uint Function;
    }

    public struct ZenvonorPCISpeed
    {
        public int Generation;
        public int Lanes;
        public long MaxBandwidth;
    }

    public struct ZenvonorPCIReBAR
    {
        public bool Supported;
        public bool Enabled;
    }

    public struct ZenvonorFirmwareConfig
    {
        public ulong Flags;
    }

    public struct ZenvonorMemoryProperties
    {
        public string Type;
        public string Location;
        public ulong PhysicalSizeInBytes;
        public int BusWidth;
        public int NumChannels;
    }

    public struct ZenvonorMemoryState
    {
        public ulong Free;
        public ulong Size;
    }

    public struct ZenvonorMemoryBandwidth
    {
        public ulong MaxBandwidth;
        public ulong ReadCounter;
        public ulong WriteCounter;
    }

    /// <summary>The adapter's 3D features keep the library's _ctl_3d_feature_t numbers; the others follow.</summary>
    public enum ZenvonorAdapterFeatureType
    {
        /// <summary>
        /// Implicit numbering gives FramePacing 0 through LowLatency 8, so inserting or reordering
        /// members here shifts numbers that must match the library.
        /// </summary>
        FramePacing, EnduranceGaming, FrameLimit, AnisotropicFiltering, Cmaa, AppProfiles, AdaptiveTessellation,
        SharpeningFilter, LowLatency,
        /// <summary>
        /// RetroScaling is pinned at 100 and the members after it follow as 101, 102 and 103.
        /// Library features appended after LowLatency therefore cannot collide with them while they
        /// stay below 100.
        /// </summary>
        RetroScaling = 100, EnduranceGamingMode, AppCompatibilityProfiles, AppPerformanceProfiles,
    }

    public enum ZenvonorAdapterFeature3DTierType { Compatibility, Performance }

    public enum ZenvonorAdapterFeatureEGType { Values, Mode }

    public enum ZenvonorAdapterFeatureEnduranceGamingControl : uint { Off, On, Auto }

    public enum ZenvonorAdapterFeatureEnduranceGamingMode : uint { BetterPerformance, Balanced, MaximumBattery }

    public enum ZenvonorOverclockingType
    {
        Frequency, Voltage, Power, MemoryFrequency, FrequencyOffset, VFCurve, VFCurveMask, Timing, CFI,
        OverclockingMode, FrequencyNonGaming,
    }

    public enum ZenvonorVideoFeatureType { NoiseReduction, Sharpness, SkinToneEnhancement, ContrastEnhancement, StandardColorCorrection, TotalColorCorrection, SuperResolution }

    public enum ZenvonorEccPropertyType { State, Action }

    /// <summary>
    /// Flags combine; for example, an active primary laptop panel is 7. Test a single flag with
    /// HasFlag or a bitwise and, since equality with Primary fails once Active is also set.
    /// </summary>
    [Flags]
    public enum ZenvonorDisplayCharacteristics : uint { None = 0, Active = 1, Primary = 2, LaptopPanel = 4 }

    [Flags]
    public enum ZenvonorDisplayFeature : uint { None = 0, Hdcp = 1, FourK = 2, Hdr = 4 }

    /// <summary>Whether a display property or group is offered.</summary>
    public enum Supported { No, Yes }

    /// <summary>Whether a display group's values change without a write and must be refreshed.</summary>
    public enum Volatile { No, Yes }

    /// <summary>Holds nothing; ZALSAREL.Implementations imports it with using static.</summary>
    public static class ZenvonorProperties
    {
    }
}
