/*
 * Mirrors the Windows display-configuration structures so they can be marshaled to and from native
 * calls. A DCPathInfo links a source and a target by adapter LUID and id, and its mode indices
 * point into a separate DCModeInfo array whose entries hold source, target or desktop-image data.
 * Device-info requests begin with DCDeviceInfoHeader. Field order, widths, explicit offsets and
 * enum values have to match the native layout and constants exactly.
 */
using System;
using System.Runtime.InteropServices;

namespace ZALSAREL.Platform
{
    /// <summary>
    /// These values are ordinals: DesktopImage (3) has both the Source (1) and Target (2) bits, so
    /// compare infoType with == rather than HasFlag.
    /// </summary>
    [Flags]
    public enum DCModeInfoType : UInt32
    {
        Source = 1,
        Target = 2,
        DesktopImage = 3,
        ForceUint32 = 0xFFFFFFFF
    }

    /// <summary>
    /// The three payload fields all start at offset 16 and share storage, so only the one named by
    /// infoType holds meaningful data, and writing any one overwrites the others.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct DCModeInfo
    {
        [FieldOffset(0)]
        public DCModeInfoType infoType;
        [FieldOffset(4)]
        public UInt32 id;
        [FieldOffset(8)]
        public LUID adapterId;
        [FieldOffset(16)]
        public DCTargetMode targetMode;
        [FieldOffset(16)]
        public DCSourceMode sourceMode;
        [FieldOffset(16)]
        public DCDesktopImageInfo desktopImageInfo;

    }

    [StructLayout(LayoutKind.Explicit)]
    public struct DCPathSourceInfo
    {
        [FieldOffset(0)]
        public LUID adapterId;
        [FieldOffset(8)]
        public UInt32 id;
        /// <summary>
        /// modeInfoIdx overlaps the two 16-bit fields below it. On little-endian hardware
        /// cloneGroupID is its low half and sourceModeInfoIdx its high half, so 0x00030002 reads as
        /// clone group 2 and source mode index 3. Windows uses the split form when the path's flags
        /// include DCPathSupportVirtualMode.
        /// </summary>
        [FieldOffset(12)]
        public UInt32 modeInfoIdx;
        [FieldOffset(12)]
        public UInt16 cloneGroupID;
        [FieldOffset(14)]
        public UInt16 sourceModeInfoIdx;

        [FieldOffset(16)]
        public DCSourceStatus statusFlags;
    }

    [StructLayout(LayoutKind.Explicit)]
    public struct DCPathTargetInfo
    {
        [FieldOffset(0)]
        public LUID adapterId;
        [FieldOffset(8)]
        public UInt32 id;

        /// <summary>
        /// The same overlap as in the source info: either one 32-bit index, or desktopModeInfoIdx
        /// in the low half and targetModeInfoIdx in the high half.
        /// </summary>
        [FieldOffset(12)]
        public UInt32 modeInfoIdx;
        [FieldOffset(12)]
        public UInt16 desktopModeInfoIdx;
        [FieldOffset(14)]
        public UInt16 targetModeInfoIdx;

        [FieldOffset(16)]
        public DCVideoOutputTechnology outputTechnology;
        [FieldOffset(20)]
        public DCRotation rotation;
        [FieldOffset(24)]
        public DCScaling scaling;
        [FieldOffset(28)]
        public DCRational refreshRate;
        [FieldOffset(36)]
        public DCScanLineOrdering scanLineOrdering;
        /// <summary>
        /// By default the bool marshals as a 4-byte Win32 BOOL, which is why the next field sits at
        /// offset 44.
        /// </summary>
        [FieldOffset(40)]
        public bool targetAvailable;

        [FieldOffset(44)]
        public DCTargetStatus statusFlags;
    }

    /// <summary>
    /// DCPathValidFlags is 0x1 | 0x4 | 0x8 = 0xD; bit 0x2 has no member.
    /// </summary>
    [Flags]
    public enum DCPathInfoFlags : UInt32
    {
        DCPathActive = 0x00000001,
        DCPathPreferredUpscaled = 0x00000004,
        DCPathSupportVirtualMode = 0x00000008,
        DCPathValidFlags = DCPathActive | DCPathPreferredUpscaled | DCPathSupportVirtualMode,
    }

    public struct DCPathInfo
    {
        public DCPathSourceInfo sourceInfo;
        public DCPathTargetInfo targetInfo;
        public DCPathInfoFlags flags;
    }

    /// <summary>
    /// These are real bits (1, 2, 4 and 8). ForceUint32 is -1 because the enum is Int32; -1 is the
    /// same all-ones pattern as 0xFFFFFFFF.
    /// </summary>
    [Flags]
    public enum DCTopologyId : Int32
    {
        None = 0x00000000,
        Internal = 0x00000001,
        Clone = 0x00000002,
        Extend = 0x00000004,
        External = 0x00000008,
        ForceUint32 = -1
    }

    public struct DCRational
    {
        public UInt32 numerator;
        public UInt32 denominator;
    }

    /// <summary>
    /// These are ordinals: Stretched (3) has the bits of Identity (1) and Centered (2), so test
    /// with ==. The same holds for the rotation and pixel-format values.
    /// </summary>
    [Flags]
    public enum DCScaling : UInt32
    {
        Identity = 1,
        Centered = 2,
        Stretched = 3,
        Aspectratiocenteredmax = 4,
        Custom = 5,
        Preferred = 128,
        ForceUint32 = 0xFFFFFFFF
    }

    [Flags]
    public enum DCRotation : UInt32
    {
        Identity = 1,
        Rotate90 = 2,
        Rotate180 = 3,
        Rotate270 = 4,
        ForceUint32 = 0xFFFFFFFF
    }

    /// <summary>
    /// InterlacedUpperfieldfirst is an alias of Interlaced, both 2, so either name can appear when
    /// the value is printed.
    /// </summary>
    [Flags]
    public enum DCScanLineOrdering : UInt32
    {
        Unspecified = 0,
        Progressive = 1,
        Interlaced = 2,
        InterlacedUpperfieldfirst = Interlaced,
        InterlacedLowerfieldfirst = 3,
        ForceUint32 = 0xFFFFFFFF
    }

    /// <summary>
    /// The D3DKMDT_VIDEO_SIGNAL_STANDARD value of a video signal; a 32-bit field in
    /// <see cref="DCVideoSignalInfo"/>. Only the bounds are named: nothing here reads it.
    /// </summary>
    public enum D3DmdtVideoSignalStandard : UInt32
    {
        Uninitialized = 0,
        Other = 255
    }

    /// <summary>
    /// Other and ForceUint32 are both 0xFFFFFFFF, so a comparison with Other also matches
    /// ForceUint32. Internal is the top bit, 0x80000000, kept apart from the connector ordinals 0
    /// to 17.
    /// </summary>
    [Flags]
    public enum DCVideoOutputTechnology : UInt32
    {
        Other = 0xFFFFFFFF,
        Hd15 = 0,
        Svideo = 1,
        CompositeVideo = 2,
        ComponentVideo = 3,
        Dvi = 4,
        Hdmi = 5,
        Lvds = 6,
        DJpn = 8,
        Sdi = 9,
        DisplayportExternal = 10,
        DisplayportEmbedded = 11,
        UdiExternal = 12,
        UdiEmbedded = 13,
        Sdtvdongle = 14,
        Miracast = 15,
        Indirect_Wired = 16,
        Indirect_Virtual = 17,
        Internal = 0x80000000,
        ForceUint32 = 0xFFFFFFFF
    }

    public struct DC2DRegion
    {
        public UInt32 cx;
        public UInt32 cy;
    }

    /// <summary>
    /// Sequential layout, 48 bytes: pixelRate at bytes 0–7, the two rates at 8–23, the two regions
    /// at 24–39, then videoStandard at 40 and ScanLineOrdering at 44.
    /// </summary>
    public struct DCVideoSignalInfo
    {
        public Int64 pixelRate;
        public DCRational hSyncFreq;
        public DCRational vSyncFreq;

        public DC2DRegion activeSize;
        public DC2DRegion totalSize;

        public D3DmdtVideoSignalStandard videoStandard;
        public DCScanLineOrdering ScanLineOrdering;
    }

    public struct DCTargetDeviceNameFlags
    {
        public UInt32 value;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct DCTargetDeviceName
    {
        public DCDeviceInfoHeader header;
        public DCTargetDeviceNameFlags flags;
        public DCVideoOutputTechnology outputTechnology;
        public UInt16 edidManufactureId; // Defaults to 0.
        public UInt16 edidProductCodeId; // Defaults to 0.
        public UInt32 connectorInstance;
        /// <summary>
        /// ByValTStr with CharSet.Unicode gives an inline buffer of 64 UTF-16 characters (128
        /// bytes) rather than a pointer; the path buffer below holds 128 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string monitorFriendlyDeviceName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string monitorDevicePath;
    }

    public struct DCTargetMode
    {
        public DCVideoSignalInfo targetVideoSignalInfo;
    }

    public struct DCSourceMode
    {
        public Int32 width;
        public Int32 height;
        public DCPixelFormat pixelFormat;
        public POINTL position;
    }

    public struct DCDesktopImageInfo
    {
        public POINTL PathSourceSize;
        public RECTL DesktopImageRegion;
        public RECTL DesktopImageClip;
    }

    public enum DCDeviceInfoType : UInt32
    {
        GetSourceName = 1,
        GetTargetName = 2,
        GetTargetPreferredMode = 3,
        GetAdapterName = 4,
        SetTargetPersistence = 5,
        GetTargetBaseType = 6,
        GetVirtualResoultionSupport = 7,
        SetVirtualResolutionSupport = 8,
        GetAdvancedColorInfo = 9,
        SetAdvancedColorState = 10,
        GetSdrWhiteLevel = 11,
        GetMonitorSpecialization = 12,
        SetMonitorSpecialization = 13,
        SetReserved1 = 14,
        GetAdvancedColorInfo2 = 15,
        SetHdrState = 16,
        SetWcgState = 17
    }

    /// <summary>
    /// The Windows device-info calls read type to pick the request and expect size to hold the byte
    /// size of the whole enclosing struct, for example Marshal.SizeOf&lt;DCTargetDeviceName&gt;()
    /// for GetTargetName, not the size of this header.
    /// </summary>
    public struct DCDeviceInfoHeader
    {
        public DCDeviceInfoType type;
        public uint size;
        public LUID adapterId;
        public uint id;
    }

    [Flags]
    public enum DCPixelFormat : UInt32
    {
        Pixelformat8Bpp = 1,
        Pixelformat16Bpp = 2,
        Pixelformat24Bpp = 3,
        Pixelformat32Bpp = 4,
        PixelformatNongdi = 5,
        PixelformatForceUint32 = 0xFFFFFFFF
    }

    /// <summary>
    /// Implicit values run from RGB = 0 to INTENSITY = 4, so reordering or inserting members
    /// changes the numbers.
    /// </summary>
    public enum DCColorEncoding : Int32
    {
        DCColorEncoding_RGB,
        DCColorEncoding_YCBCR444,
        DCColorEncoding_YCBCR422,
        DCColorEncoding_YCBCR420,
        DCColorEncoding_INTENSITY
    }

    [Flags]
    public enum DCTargetStatus : UInt32
    {
        InUse = 0x00000001,
        FORCIBLE = 0x00000002,
        ForcedAvailabilityBoot = 0x00000004,
        ForcedAvailabilityPath = 0x00000008,
        ForcedAvailabilitySystem = 0x00000010
    }

    [Flags]
    public enum DCSourceStatus : Int32
    {
        InUse = 0x00000001
    }

    /// <summary>
    /// Request for SetAdvancedColorState (10). value is the native 32-bit bitfield, whose lowest
    /// bit turns advanced color on.
    /// </summary>
    public struct DCSetAdvancedColorState
    {
        public DCDeviceInfoHeader header;
        public UInt32 value;
    }

}
