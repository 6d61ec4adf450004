/*
 * Declares the contracts a hardware probe and its system checks must meet, plus the GPU and system
 * classifications; only signatures and enum values live here, so all behavior comes from
 * implementers.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Management;
using System.Security.Cryptography.X509Certificates;

namespace GameAssistProbe
{
    public interface IHardwareProbe
    {
        ProbeResult PerformProbe();
        void AddInfo(string message);
        bool ParseArguments(string[] args);
        void ShowUsage();
    }

    public interface ISystemChecks
    {
        bool CheckForBattery();
        bool CheckForIntelCpu();
        string CheckIpfStatus();
        ushort[] GetForceDchDevices();
        /// <summary>
        /// The first parameter has the same ushort[] type that GetForceDchDevices returns, so that
        /// result can be passed straight in.
        /// </summary>
        List<GpuInfo> GetGpuInformation(ushort[] forceDchDevices, bool allowLegacyGpuDeviceIDs);
        bool CheckIntelGpuHasFpsSlider();
        bool AreSignedWithSameCertificate(string file1, string file2);
        bool ProbeForDtt();
    }

    public enum GpuType
    {
        Intel,
        Nvidia,
        Other
    }

    public enum SystemType
    {
        SYSTEM_A,
        SYSTEM_B,
        SYSTEM_C,
        Unsupported
    }
}
