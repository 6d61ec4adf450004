using System;
using System.Collections.Generic;
using System.Linq;

namespace GameAssistProbe
{
    public static class HardwareProbeFactory
    {
        /// <summary>
        /// The probe runs its checks on this system through DefaultSystemChecks.
        /// </summary>
        public static IHardwareProbe Create(ProbeConfiguration config)
        {
            return new HardwareProbe(config, new DefaultSystemChecks(config));
        }
    }

    /// <summary>
    /// Reads the probe's options into the configuration and combines the system checks into one
    /// ProbeResult.
    /// </summary>
    public class HardwareProbe : IHardwareProbe
    {
        private const string UNSUPPORTED_VALUE = "Unsupported";

        private readonly ProbeConfiguration _config;
        private readonly ISystemChecks _checks;

        public HardwareProbe(ProbeConfiguration config, ISystemChecks checks)
        {
            _config = config ?? throw new ArgumentNullException(nameof(config));
            _checks = checks;
        }

        public void AddInfo(string message)
        {
            _config.InfoMessages.Enqueue(message);
        }

        /// <summary>
        /// Options (case-insensitive): -AllowLegacyGpuDeviceIDs, -PretendForceDchIsSet,
        /// -SupportLevel &lt;number&gt;, -LogFile &lt;path&gt;. Anything else, or an option without its
        /// value, shows the usage and returns false.
        /// </summary>
        public bool ParseArguments(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                if (arg.Equals("-AllowLegacyGpuDeviceIDs", StringComparison.OrdinalIgnoreCase))
                {
                    _config.AllowLegacyGpuDeviceIDs = true;
                }
                else if (arg.Equals("-PretendForceDchIsSet", StringComparison.OrdinalIgnoreCase))
                {
                    _config.PretendForceDchIsSet = true;
                }
                else if (arg.Equals("-SupportLevel", StringComparison.OrdinalIgnoreCase)
                         && i + 1 < args.Length && int.TryParse(args[i + 1], out int supportLevel))
                {
                    _config.SupportLevel = supportLevel;
                    i++;
                }
                else if (arg.Equals("-LogFile", StringComparison.OrdinalIgnoreCase) && i + 1 < args.Length)
                {
                    _config.LogFile = args[++i];
                }
                else
                {
                    Console.WriteLine($"Unknown or incomplete argument: {arg}");
                    ShowUsage();
                    return false;
                }
            }
            AddInfo($"Arguments: SupportLevel={_config.SupportLevel}, PretendForceDchIsSet={_config.PretendForceDchIsSet}, AllowLegacyGpuDeviceIDs={_config.AllowLegacyGpuDeviceIDs}, LogFile={_config.LogFile ?? "(none)"}");
            return true;
        }

        public void ShowUsage()
        {
            Console.WriteLine("Usage: GameAssistProbe [-AllowLegacyGpuDeviceIDs] [-PretendForceDchIsSet] [-SupportLevel <number>] [-LogFile <path>]");
            Console.WriteLine("  -AllowLegacyGpuDeviceIDs  also analyze legacy GPU device IDs");
            Console.WriteLine("  -PretendForceDchIsSet     treat every Intel GPU as listed in the ForceDCH registry value");
            Console.WriteLine("  -SupportLevel <number>    support level for the GPU checks (default 30)");
            Console.WriteLine("  -LogFile <path>           append the result to this file");
            Console.WriteLine("Prints the probe result as JSON. Exit code: 0 success, 1 error, 2 bad arguments.");
        }

        /// <summary>
        /// GAv1 (the Intel slider) needs an Intel CPU, a battery and a supported Intel GPU with the
        /// FPS slider. GAv2 is the IPF status when the CPU, battery and a supported GPU are there,
        /// else "Unsupported". ForceDCH is that of the first supported Intel GPU.
        /// </summary>
        public ProbeResult PerformProbe()
        {
            bool intelCpu = _checks.CheckForIntelCpu();
            bool battery = _checks.CheckForBattery();
            AddInfo($"Intel CPU: {intelCpu}, battery: {battery}");

            ushort[] forceDchDevices = _checks.GetForceDchDevices();
            List<GpuInfo> gpus = _checks.GetGpuInformation(forceDchDevices, _config.AllowLegacyGpuDeviceIDs);
            string ipfStatus = _checks.CheckIpfStatus();
            bool systemSupported = intelCpu && battery;

            foreach (GpuInfo gpu in gpus)
            {
                if (gpu.Type == GpuType.Intel)
                {
                    gpu.GAv1 = systemSupported && gpu.Supported && gpu.IntelGpuHasFpsSlider;
                }
                gpu.GAv2 = systemSupported && gpu.Supported ? ipfStatus : UNSUPPORTED_VALUE;
            }

            GpuInfo supportedIntelGpu = gpus.FirstOrDefault(g => g.Type == GpuType.Intel && g.Supported);
            var result = new ProbeResult
            {
                ForceDCH = supportedIntelGpu?.ForceDCH ?? UNSUPPORTED_VALUE,
                IpfStatus = ipfStatus,
                GAv1 = gpus.Any(g => g.GAv1),
                GAv2 = gpus.FirstOrDefault(g => g.GAv2 != UNSUPPORTED_VALUE)?.GAv2 ?? UNSUPPORTED_VALUE,
                DttWithEG = _checks.ProbeForDtt(),
            };
            result.Info = _config.InfoMessages.ToArray();
            return result;
        }
    }
}
