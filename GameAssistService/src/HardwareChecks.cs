using System;
using System.Collections.Generic;
using System.Management;
using System.Runtime.InteropServices;

namespace GameAssistService
{
    /// <summary>
    /// Hardware rules shared by GameAssistService and GameAssistProbe (the probe links this file).
    /// All WMI work of both programs runs under TheGlobalLockWMI.
    /// </summary>
    public static class HardwareChecks
    {
        public static readonly object TheGlobalLockWMI = new object();

        private const string INTEL_VENDOR_ID = "VEN_8086";
        private const string NVIDIA_VENDOR_ID = "VEN_10DE";

        /// <summary>
        /// Category 1 (legacy) GPUs: PCI device ID to the lowest SupportLevel (a boxed int) that
        /// enables Game Assist on it. GameAssistProbe reads this field by reflection as
        /// Dictionary&lt;ushort, object&gt;. No device ID is listed yet; entries are added here as
        /// devices are qualified.
        /// </summary>
        private static readonly Dictionary<ushort, object> LegacyGpuDeviceId2SupportLevel = new Dictionary<ushort, object>();

        public static bool IsLegacyGpuDeviceId(ushort deviceId)
        {
            return LegacyGpuDeviceId2SupportLevel.ContainsKey(deviceId);
        }

        public static int? GetSupportLevelForGpuDeviceId(ushort deviceId)
        {
            return LegacyGpuDeviceId2SupportLevel.TryGetValue(deviceId, out object level) ? (int)level : (int?)null;
        }

        /// <summary>
        /// True when WMI lists a Win32_Battery, i.e. the system is portable.
        /// </summary>
        public static bool CheckForBattery()
        {
            try
            {
                lock (TheGlobalLockWMI)
                {
                    using (var searcher = new ManagementObjectSearcher("Select DeviceID From Win32_Battery"))
                    using (var batteries = searcher.Get())
                    {
                        return batteries.Count > 0;
                    }
                }
            }
            catch (Exception e)
            {
                ETW.Message("HardwareChecks::CheckForBattery(): " + e.Message, ETW.TraceEventLevel.Informational);
                return false;
            }
        }

        /// <summary>
        /// An Intel Win32_VideoController is supported unless it is a Category 1 GPU; those are
        /// supported when supportLevel reaches their table level or forceDchDevices lists them.
        /// A null controller is not supported.
        /// </summary>
        public static bool GpuSupportsGameAssist(ManagementBaseObject gpu, int supportLevel, ushort[] forceDchDevices)
        {
            string pnpDeviceId = gpu?.GetPropertyValue("PNPDeviceID")?.ToString();
            if (pnpDeviceId == null || !pnpDeviceId.Contains(INTEL_VENDOR_ID))
            {
                return false;
            }
            ushort deviceId = GetPciDeviceId(pnpDeviceId);
            int? legacySupportLevel = GetSupportLevelForGpuDeviceId(deviceId);
            if (legacySupportLevel == null)
            {
                return true;
            }
            return supportLevel >= legacySupportLevel.Value || (forceDchDevices != null && Array.IndexOf(forceDchDevices, deviceId) >= 0);
        }

        public sealed class NvidiaDriverInfo
        {
            public bool IsNvidiaGpuWithNVAPI { get; set; }
        }

        /// <summary>
        /// An NVIDIA controller counts when the NVAPI library of its driver can be loaded.
        /// </summary>
        public static NvidiaDriverInfo GetNvidiaDriverInfo(ManagementBaseObject gpu)
        {
            var info = new NvidiaDriverInfo();
            string pnpDeviceId = gpu?.GetPropertyValue("PNPDeviceID")?.ToString();
            if (pnpDeviceId != null && pnpDeviceId.Contains(NVIDIA_VENDOR_ID)
                && NativeLibrary.TryLoad(Environment.Is64BitProcess ? "nvapi64.dll" : "nvapi.dll", out IntPtr nvapi))
            {
                NativeLibrary.Free(nvapi);
                info.IsNvidiaGpuWithNVAPI = true;
            }
            return info;
        }

        /// <summary>
        /// The service runs only on a GenuineIntel CPU with at least one supported Intel or NVIDIA
        /// GPU. Any WMI failure counts as unsuitable.
        /// </summary>
        public static bool SystemShouldUseGameAssist(int supportLevel, ushort[] forceDchDevices)
        {
            try
            {
                lock (TheGlobalLockWMI)
                {
                    bool intelCpu = false;
                    using (var searcher = new ManagementObjectSearcher("Select Manufacturer From Win32_Processor"))
                    using (var processors = searcher.Get())
                    {
                        foreach (ManagementBaseObject processor in processors)
                        {
                            intelCpu |= processor.GetPropertyValue("Manufacturer")?.ToString() == "GenuineIntel";
                        }
                    }
                    if (!intelCpu)
                    {
                        return false;
                    }
                    using (var searcher = new ManagementObjectSearcher("Select * From Win32_VideoController"))
                    using (var controllers = searcher.Get())
                    {
                        foreach (ManagementBaseObject gpu in controllers)
                        {
                            if (GpuSupportsGameAssist(gpu, supportLevel, forceDchDevices) || GetNvidiaDriverInfo(gpu).IsNvidiaGpuWithNVAPI)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ETW.Message("HardwareChecks::SystemShouldUseGameAssist(): " + e.Message, ETW.TraceEventLevel.Informational);
            }
            return false;
        }

        // "PCI\VEN_8086&DEV_56A0&..." gives 0x56A0; anything else gives 0.
        private static ushort GetPciDeviceId(string pnpDeviceId)
        {
            int start = pnpDeviceId.IndexOf("DEV_", StringComparison.OrdinalIgnoreCase);
            if (start >= 0 && start + 8 <= pnpDeviceId.Length
                && ushort.TryParse(pnpDeviceId.Substring(start + 4, 4), System.Globalization.NumberStyles.HexNumber, null, out ushort deviceId))
            {
                return deviceId;
            }
            return 0;
        }
    }
}
