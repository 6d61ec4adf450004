/*
 * Lists monitors with id, adapter, bounds, clone group and state flags, and clones a source
 * display onto others by id. It also returns Windows display paths and modes with a WinError
 * result, and reads or sets HDR per display id.
 */
using System;
using System.Collections.Generic;

namespace ZALSAREL.Platform
{
    public interface IDisplayManager
    {
        IEnumerable<IDisplayMonitorInfo> GetDisplays();
        void Clone(UInt32 srcDisplayId, IEnumerable<UInt32> displaysToCloneIds);
        /// <summary>
        /// Both arrays are passed by ref, so the implementation may replace either array outright
        /// rather than only fill it.
        /// </summary>
        public WinError GetWindowsDisplayConfig(QueryDisplayFlags queryFlags, ref DCPathInfo[] pathInfo, ref DCModeInfo[] modeInfo);
        bool GetWindowsHDRState(UInt32 displayID);
        void SetWindowsHDRState(UInt32 displayID, bool bEnable);
    }

    public interface IDisplayMonitorInfo
    {
        public string Name { get; }
        public UInt32 Id { get; }
        public Int64 AdapterId { get; }
        public Rectangle<int> Dimensions { get; }
        public UInt32 CloneGroupId { get; }
        public bool IsInternal { get; }
        public bool IsActive { get; }
        public bool IsPrimary { get; }
        public string CombinedGroupName { get; }
    }

}
