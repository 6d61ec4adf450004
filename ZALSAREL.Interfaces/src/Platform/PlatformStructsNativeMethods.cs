using ZALSAREL.Reactive;
using System;
using System.Runtime.CompilerServices;

namespace ZALSAREL.Platform
{
    /// <summary>
    /// Field order and types match the Windows LUID, POINTL and RECTL layouts used by
    /// display-configuration calls.
    /// </summary>
    public struct LUID
    {
        public uint LowPart;
        public uint HighPart;
    }

    public struct POINTL
    {
        public int x;
        public int y;
    }

    /// <summary>
    /// Edges, not a size: width is right minus left, e.g. 10 and 110 give 100.
    /// </summary>
    public struct RECTL
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    /// <summary>
    /// WARNING!! These values are from the Windows SDK winnt.h file.  Changing them will create unknown behavior
    ///           as windows expects the state change type to use these values. Changes to the array size will
    ///           also break debugging and state change handling.
    /// </summary>
    [Flags]
    public enum PlatformSessionState : uint
    {
        Active          = 0x0000_0000,   // session level will send this as a state
        /// <summary>
        /// All bits set, so End would match every flag in a bitwise test.
        /// </summary>
        End             = 0xFFFF_FFFF,

        Lock            = 0x0000_0001,   // default handler for session lock - Lock state
        Suspend         = 0x0000_0002,   // default handler for session suspend - Resume state

        DeviceUpdate    = 0x0000_0004,   // driver install event state

        DriverInstalling= 0x0000_0008,

        /// <summary>
        /// The app is asked to quit (IPlatform.ShutdownPlatform); AppCore quits on it.
        /// </summary>
        Quit            = 0x0000_0010,

    }

    public enum MarketSegment
    {
        // Consumer is the default case if the value is not set.
        Unknown = -1,
        Consumer = 0,
        Workstation = 1
    }

    /// <summary>
    /// Members after OSName take implicit sequential values, so inserting one renumbers every
    /// member after it.
    /// </summary>
    public enum PlatformInfo
    {
        OSName = 0,
        OSVersion,

        GpuMarketSegment,
        GPUDriverName,
        GPUDriverVersion,
        GPUDriverDate,
        GPUDriverStore,
        GPUDriverStoreVersion,
        GPUDriverReleaseNotes,
        GPUDriverTargetSegment,
        ControlPanelVersion,
        StoreControlPanelVersion,

        LightSensor
    }

    /// <summary>
    /// Logical registry areas; the implementation maps each one to a real key.
    /// </summary>
    public enum RegistryLocation
    {
        App = 0,
        CurrentUserApp,
        CPU,                       // CPU device info
        GPU,                       // GPU device info - GPU vendor
        OS,                        // OS - aka version 
        DriverRegistryPath,
        EnduranceGaming,           // Endurance gaming section
        WindowsUninstall,           // used for SBD 17494464	App configured to auto start no longer runs
        GpuMemory,
        Accessibility,
        DCA
    }


    public static class RegistryValues
    {
        // Product/App information
        public const string AppType = "AppType";
        public const string AppVersion = "AppVersion";

        public const string DriverUpdateIsNotificationEnabled = "DriverUpdateIsNotificationEnabled";
        public const string DriverUpdatePackageIds = "DriverUpdatePackageIds";
        public const string DriverUpdateNotificationLastSentTime = "DriverUpdateNotificationLastSentTime";
        /// <summary>
        /// The constant names differ from the stored value names; the strings are what get read and
        /// written.
        /// </summary>
        public const string GpuMemoryLimit = "SystemPartitionCommitLimitPercentage";
        public const string GpuMemoryLimitMax = "SystemPartitionCommitLimitPercentageMax";

        //Register for DCA Consent
        public const string DCATelemetryConsent = "Consent"; 
    }

    /// <summary>
    /// Bit values mirror the Windows SetDisplayConfig flags and are passed to it unchanged.
    /// </summary>
    [Flags]
    public enum SdcFlags : uint
    {
        TopologyInternal = 0x00000001,
        TopologyClone = 0x00000002,
        TopologyExtend = 0x00000004,
        TopologyExternal = 0x00000008,
        TopologySupplied = 0x00000010,
        UseSuppliedDisplayConfig = 0x00000020,
        Validate = 0x00000040,
        Apply = 0x00000080,
        NoOptimization = 0x00000100,
        SaveToDatabase = 0x00000200,
        AllowChanges = 0x00000400,
        PathPersistIfRequired = 0x00000800,
        ForceModeEnumeration = 0x00001000,
        AllowPathOrderChanges = 0x00002000,
        /// <summary>
        /// 0x4000 and 0x10000 are skipped, so keep the values explicit rather than computing them.
        /// </summary>
        VirtualModeAware = 0x00008000,
        VirtualRefreshRateAware = 0x00020000,
        /// <summary>
        /// Setting all four topology bits together is how Windows requests the current database
        /// configuration.
        /// </summary>
        UseDatabaseCurrent = SdcFlags.TopologyInternal | SdcFlags.TopologyClone |
                             SdcFlags.TopologyExtend | SdcFlags.TopologyExternal,
    }

    /// <summary>
    /// Bit values mirror the Windows QueryDisplayConfig flags.
    /// </summary>
    [Flags]
    public enum QueryDisplayFlags : uint
    {
        AllPaths = 0x00000001,
        OnlyActivePaths = 0x00000002,
        DatabaseCurrent = 0x00000004,
        VirtualModeAware = 0x00000010,
        Include_HMD = 0x00000020, // Available for Windows 10 version 20H1+,
        VirtualRefreshRateAware = 0x00000040
    }

    /// <summary>
    /// Windows error codes as returned by display APIs; the comments give their decimal forms.
    /// </summary>
    public enum WinError : uint
    {
        Success = 0x00,                       // 0
        InvalidFunction = 0x01,               // 1
        AccessDenied = 0x05,                  // 5
        GenericFailure = 0x1F,                // 31
        NotSupported = 0x32,                  // 50
        InvalidParameter = 0x57,              // 87
        InSufficientBuffer = 0x7A,            // 122
        BadConfiguration = 0x64A,             // 1610
    }


    public enum PnpDeviceType
    {
        Unknown = 0,
        DisplayAdapter,
        DisplayMonitor,
        Multimedia, // An audio device that supports Electronin Discover Display (EDID).
    }

    public enum PnpEventAction
    {
        Unknown = 0,
        Created,
        Deleted,
        Modified
    }
}
