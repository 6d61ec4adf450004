/*
 * Reports the active displays by querying Windows' display configuration. GetWindowsDisplayConfig
 * sizes and fills the path and mode arrays, retrying while the buffer is too small. GetDisplays
 * then turns each path into a DisplayMonitorInfo. It takes position and size from the source mode
 * the path points at, and the friendly name and internal flag from a target-name request to
 * DisplayConfigGetDeviceInfo. A failed query or a non-Windows system yields an empty sequence, and
 * a failed name request leaves the name empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace ZALSAREL.Platform
{
    /// <summary>
    /// The displays as Windows' display configuration (QueryDisplayConfig) reports them: one entry
    /// per path, named by its target, placed where its source sits on the desktop.
    /// </summary>
    public class WindowsDisplayManagerWrapper : IDisplayManager
    {
        /// <summary>
        /// Request type placed in the header so DisplayConfigGetDeviceInfo fills the packet as a
        /// TargetDeviceName.
        /// </summary>
        private const uint DISPLAYCONFIG_DEVICE_INFO_GET_TARGET_NAME = 2;
        /// <summary>
        /// Output technology of a built-in display; it is compared for equality, not tested as a
        /// flag.
        /// </summary>
        private const uint DISPLAYCONFIG_OUTPUT_TECHNOLOGY_INTERNAL = 0x80000000;

        [StructLayout(LayoutKind.Sequential)]
        private struct DeviceInfoHeader
        {
            public uint type;
            public uint size;
            public LUID adapterId;
            public uint id;
        }

        /// <summary>
        /// The name buffers are fixed-length inline Unicode arrays, so Marshal.SizeOf gives the
        /// full packet size that the header must report.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct TargetDeviceName
        {
            public DeviceInfoHeader header;
            public uint flags;
            public uint outputTechnology;
            public ushort edidManufactureId;
            public ushort edidProductCodeId;
            public uint connectorInstance;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)] public string monitorFriendlyDeviceName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string monitorDevicePath;
        }

        [DllImport("user32.dll")]
        private static extern WinError GetDisplayConfigBufferSizes(QueryDisplayFlags flags, out uint numPathArrayElements, out uint numModeInfoArrayElements);

        [DllImport("user32.dll")]
        private static extern WinError QueryDisplayConfig(QueryDisplayFlags flags, ref uint numPathArrayElements, [Out] DCPathInfo[] pathArray, ref uint numModeInfoArrayElements, [Out] DCModeInfo[] modeInfoArray, nint currentTopologyId);

        [DllImport("user32.dll")]
        private static extern int DisplayConfigGetDeviceInfo(ref TargetDeviceName requestPacket);

        private sealed record DisplayMonitorInfo(string Name, uint Id, long AdapterId, Rectangle<int> Dimensions, uint CloneGroupId,
            bool IsInternal, bool IsActive, bool IsPrimary, string CombinedGroupName) : IDisplayMonitorInfo;

        public IEnumerable<IDisplayMonitorInfo> GetDisplays()
        {
            DCPathInfo[] paths = [];
            DCModeInfo[] modes = [];
            // Off Windows there is no display configuration to query: no display is reported.
            if (!OperatingSystem.IsWindows() || GetWindowsDisplayConfig(QueryDisplayFlags.OnlyActivePaths, ref paths, ref modes) != WinError.Success)
            {
                return [];
            }

            return paths.Select(path =>
            {
                // A mode index past the end of the mode array falls back to a default source mode:
                // an empty rectangle at 0,0, which also counts as primary below.
                var source = path.sourceInfo.modeInfoIdx < modes.Length ? modes[path.sourceInfo.modeInfoIdx].sourceMode : default;
                var name = new TargetDeviceName
                {
                    header = new DeviceInfoHeader
                    {
                        type = DISPLAYCONFIG_DEVICE_INFO_GET_TARGET_NAME,
                        size = (uint)Marshal.SizeOf<TargetDeviceName>(),
                        adapterId = path.targetInfo.adapterId,
                        id = path.targetInfo.id,
                    },
                };
                // Zero is success; otherwise the name stays empty and the display is not reported
                // as internal.
                var hasName = DisplayConfigGetDeviceInfo(ref name) == 0;
                // The adapter LUID's halves are joined into one 64-bit id, e.g. HighPart 1 and
                // LowPart 0x2A give 0x10000002A. The clone group is the source mode index, and the
                // combined group name is always empty.
                return (IDisplayMonitorInfo)new DisplayMonitorInfo(
                    hasName ? name.monitorFriendlyDeviceName : string.Empty,
                    path.targetInfo.id,
                    ((long)path.targetInfo.adapterId.HighPart << 32) | path.targetInfo.adapterId.LowPart,
                    new Rectangle<int>(source.position.x, source.position.y, source.width, source.height),
                    path.sourceInfo.modeInfoIdx,
                    hasName && name.outputTechnology == DISPLAYCONFIG_OUTPUT_TECHNOLOGY_INTERNAL,
                    path.flags.HasFlag(DCPathInfoFlags.DCPathActive),
                    // The primary display's source sits at the desktop's origin.
                    source.position is { x: 0, y: 0 },
                    string.Empty);
            }).ToArray();
        }

        /// <summary>
        /// Returns success or the first status that is not a too-small buffer; on success both
        /// arrays are trimmed to the counts QueryDisplayConfig wrote back.
        /// </summary>
        public WinError GetWindowsDisplayConfig(QueryDisplayFlags queryFlags, ref DCPathInfo[] pathInfo, ref DCModeInfo[] modeInfo)
        {
            WinError result;
            do
            {
                // The configuration can change between the two calls; a too-small buffer is retried.
                result = GetDisplayConfigBufferSizes(queryFlags, out var pathCount, out var modeCount);
                if (result != WinError.Success)
                {
                    return result;
                }
                pathInfo = new DCPathInfo[pathCount];
                modeInfo = new DCModeInfo[modeCount];
                // The counts go in as the array lengths and come back as the number of entries
                // filled.
                result = QueryDisplayConfig(queryFlags, ref pathCount, pathInfo, ref modeCount, modeInfo, 0);
                if (result == WinError.Success)
                {
                    Array.Resize(ref pathInfo, (int)pathCount);
                    Array.Resize(ref modeInfo, (int)modeCount);
                }
            }
            while (result == WinError.InSufficientBuffer);
            return result;
        }

        public void Clone(uint srcDisplayId, IEnumerable<uint> displaysToCloneIds)
            => throw new NotSupportedException("Cloning displays is not part of this build: nothing in the tree calls it.");

        public bool GetWindowsHDRState(uint displayID)
            => throw new NotSupportedException("The Windows HDR state is not part of this build: nothing in the tree calls it.");

        public void SetWindowsHDRState(uint displayID, bool bEnable)
            => throw new NotSupportedException("The Windows HDR state is not part of this build: nothing in the tree calls it.");
    }
}
