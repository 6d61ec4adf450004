using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using GameAssistService;
using static GameAssistService.HardwareChecks;

namespace GameAssistProbe
{
    /// <summary>
    /// Default implementation of system checks
    /// </summary>
    public class DefaultSystemChecks : ISystemChecks
    {
        private readonly ProbeConfiguration _config;
        
        // Constants for buffer limits and security
        private const uint MAX_DEVICE_LIST_SIZE = 1048576; // 1MB limit for device list enumeration
        private const uint MAX_INTERFACE_LIST_SIZE = 65536; // 64KB limit for interface list enumeration
        private const int REGISTRY_VALUE_BUFFER_SIZE = 1024; // Buffer size for registry value queries
        private const int MAX_PNP_DEVICE_ID_LENGTH = 200; // Maximum reasonable length for PnP device ID
        private const uint GENERIC_READ = 0x20019; // KEY_READ access right
        private const uint CR_SUCCESS = 0x00000000; // CM_Get_Device_ID_List return code for success
        private const uint CM_GETIDLIST_FILTER_ENUMERATOR = 0x00000001; // CM_Get_Device_ID_List filter for enumerator
        private const uint CM_GETIDLIST_FILTER_PRESENT = 0x00000100; // CM_Get_Device_ID_List filter for present devices only
        private const uint CM_GET_DEVICE_INTERFACE_LIST_ALL_DEVICES = 0x00000001; // CM_Get_Device_Interface_List flag for all device instances
        private const int DEVICE_ID_PART_LENGTH = 8; // Expected length of DEV_XXXX device ID part
        private const int DEVICE_ID_PREFIX_LENGTH = 4; // Length of "DEV_" prefix removed from device ID
        private const int PROCESS_TIMEOUT_MS = 5000; // Timeout for external process execution in milliseconds
        
        // String constants for vendor and registry detection
        private const string INTEL_VENDOR_ID = "VEN_8086"; // Intel PCI vendor ID
        private const string NVIDIA_VENDOR_ID = "VEN_10DE"; // NVIDIA PCI vendor ID
        private const string DEVICE_ID_PREFIX = "DEV_"; // Prefix for device ID in PnP device ID
        private const string INTEL_EG_REGISTRY_PATH = @"SOFTWARE\Intel\EG"; // Intel Extended Graphics registry path
        private const string FORCE_DCH_VALUE_NAME = "ForceDCH"; // ForceDCH registry value name
        private const string UNSUPPORTED_VALUE = "Unsupported"; // Constant value representing unsupported GPU/CPU status
        private const string GENUINE_INTEL = "GenuineIntel"; // Genuine Intel CPU manufacturer string
        private const string SWD_FILTER = "SWD"; // Enumerator filter for software devices
        private const string ZENVONOR_SAMPLE_EXECUTABLE = "zenvonor-sample.exe"; // Helper tool used to query FPS slider support
        private const string ZENVONOR_SAMPLE_ARG_HASFPSSLIDER = "hasfpsslider"; // Argument for the FPS slider query
        private const string EGHW_PROBE_WRAPPER_DLL = "EgHwProbeWrapper.dll"; // Wrapper assembly used to probe DTT support
        /// <summary>
        /// Versions at or above 2.3 report "ipfef23". Lower versions report "legacy".
        /// </summary>
        private static readonly Version IPF_FRAMEWORK_MIN_VERSION = new Version(2, 3); // IPF Framework 2.3 or later
        private static readonly Guid IPF_FRAMEWORK_INTERFACE_GUID = new Guid(0x9dd57132, 0x5929, 0x476a, 0x8c, 0xcb, 0x9d, 0x42, 0xb1, 0xe4, 0xab, 0xed);
        
        
        private static readonly Guid IPF_BASE_PROVIDER_CLASS_GUID = new Guid(0xee27098e, 0x1b22, 0x472a, 0x89, 0xd8, 0x5c, 0xcc, 0xe1, 0x6b, 0x13, 0x56);
        private static readonly string[] VERSION_REGISTRY_KEYS = { "Version", "DriverVersion", "FileVersion" };
        private static readonly object _reflectionLock = new object();
        
        // Pre-compiled regex: allows letters, digits, backslashes, ampersands, underscores, braces and hyphens
        // Examples: "PCI\VEN_8086&DEV_0A16&SUBSYS_20201028&REV_08"
        private static readonly Regex DeviceIdRegex = new Regex(@"^[A-Z0-9\\&_{}\-]+$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        // Cfgmgr32 P/Invoke declarations
        [DllImport("cfgmgr32.dll", CharSet = CharSet.Unicode)]
        private static extern uint CM_Get_Device_ID_List_Size(
            ref uint pulLen,
            string pszFilter,
            uint ulFlags);

        [DllImport("cfgmgr32.dll", CharSet = CharSet.Unicode)]
        private static extern uint CM_Get_Device_ID_List(
            string pszFilter,
            byte[] buffer,
            uint bufferLen,
            uint ulFlags);

        [DllImport("cfgmgr32.dll", CharSet = CharSet.Unicode)]
        private static extern uint CM_Get_Device_Interface_List_Size(
            ref uint pulLen,
            ref Guid interfaceClassGuid,
            string pDeviceID,
            uint ulFlags);

        [DllImport("cfgmgr32.dll", CharSet = CharSet.Unicode)]
        private static extern uint CM_Get_Device_Interface_List(
            ref Guid interfaceClassGuid,
            string pDeviceID,
            byte[] buffer,
            uint bufferLen,
            uint ulFlags);

        [DllImport("cfgmgr32.dll", CharSet = CharSet.Unicode)]
        private static extern uint CM_Open_Device_Interface_Key_Ex(
            string pszDeviceInterface,
            uint samDesired,
            uint ulDisposition,
            out IntPtr phkDeviceInterface,
            uint ulFlags,
            IntPtr hMachine);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode)]
        private static extern int RegQueryValueEx(
            IntPtr hKey,
            string lpValueName,
            IntPtr lpReserved,
            IntPtr lpType,
            byte[] lpData,
            ref uint lpcbData);

        [DllImport("advapi32.dll")]
        private static extern int RegCloseKey(IntPtr hKey);
        
        /// <summary>
        /// Initialize the DefaultSystemChecks with configuration settings
        /// </summary>
        /// <param name="config">Configuration containing properties like PretendForceDchIsSet, SupportLevel, etc.</param>
        /// <exception cref="ArgumentNullException">Thrown when config is null</exception>
        public DefaultSystemChecks(ProbeConfiguration config)
        {
            // Every check logs through the configuration's message queue, so the configuration is
            // required up front.
            _config = config ?? throw new ArgumentNullException(nameof(config));
        }
        
        /// <summary>
        /// Check if the system has a battery (determines if it's a portable device)
        /// </summary>
        /// <returns>True if a battery is detected, false otherwise</returns>
        public bool CheckForBattery()
        {
            // Delegate to the centralized HardwareChecks implementation
            return HardwareChecks.CheckForBattery();
        }
        
        /// <summary>
        /// Check if the system has an Intel CPU
        /// </summary>
        /// <returns>True if an Intel CPU is detected, false otherwise</returns>
        public bool CheckForIntelCpu()
        {
            try
            {
                // WMI work in this class takes the shared lock from HardwareChecks, so these
                // queries do not overlap other locked WMI calls.
                lock (TheGlobalLockWMI)
                {
                    using (var searcher = new ManagementObjectSearcher("Select Manufacturer From Win32_Processor"))
                    using (var processors = searcher.Get())
                    {
                        foreach (ManagementBaseObject processor in processors)
                        {
                            // The comparison is exact and case-sensitive against the CPUID vendor
                            // string.
                            if (processor.GetPropertyValue("Manufacturer")?.ToString() == GENUINE_INTEL)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error checking CPU: {e.Message}");
            }
            
            return false;
        }
        
        /// <summary>
        /// Check Intel Innovation Platform Framework (IPF) status and version
        /// </summary>
        /// <returns>IPF status: "ipfef23", "legacy", or "none"</returns>
        public string CheckIpfStatus()
        {
            // A framework version, if found, decides the result. The base provider scan runs only
            // when no version is found at all.
            try
            {
                // Step 1: Look for the IPF Framework version and compare it with 2.3
                if (CheckIpfFrameworkVersion(out var version))
                {
                    if (version >= IPF_FRAMEWORK_MIN_VERSION)
                    {
                        return "ipfef23";
                    }
                    else
                    {
                        return "legacy";
                    }
                }
                
                // Step 2: Check for IPF Base Provider interface {ee27098e-1b22-472a-89d8-5ccce16b1356}
                if (CheckIpfBaseProvider())
                {
                    return "legacy";
                }
                
                return "none";
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error checking IPF status: {e.Message}");
                // Any failure reports "none", the same value as finding nothing.
                return "none";
            }
        }
         
        /// <summary>
        /// Get Intel GPU device IDs that should be forced to DCH driver mode
        /// </summary>
        /// <returns>Array of device IDs that require DCH driver forcing</returns>
        public ushort[] GetForceDchDevices()
        {
            ushort[] forceDchDevices;
            // In pretend mode every Intel display controller counts as ForceDCH-listed, and the
            // registry value is ignored.
            if (_config.PretendForceDchIsSet)
            {
                forceDchDevices = GetIntelGpuDeviceIds();
            }
            else
            {
                forceDchDevices = GetDeviceIdsFromRegistry();
            }
            // An empty list produces no log line. The cause is already logged by whichever source
            // returned it.
            if (forceDchDevices.Length > 0)
            {
                LogDeviceInfo(forceDchDevices, _config.PretendForceDchIsSet ? "Possible ForceDCH devices" : "ForceDCH devices from registry key");
            }
            return forceDchDevices;
        }
         
        /// <summary>
        /// Enumerate GPUs and analyze their Game Assist support status
        /// </summary>
        /// <param name="forceDchDevices">Array of device IDs that should be forced to DCH driver mode</param>
        /// <param name="allowLegacyGpuDeviceIDs">Whether legacy GPU device IDs are allowed for GameAssist support</param>
        /// <returns>List of GpuInfo objects with Game Assist support information for each GPU found</returns>
        public List<GpuInfo> GetGpuInformation(ushort[] forceDchDevices, bool allowLegacyGpuDeviceIDs)
        {
            var gpus = new List<GpuInfo>();
            
            try
            {
                lock (TheGlobalLockWMI)
                {
                    using (var searcher = new ManagementObjectSearcher("Select * From Win32_VideoController"))
                    using (var controllers = searcher.Get())
                    {
                        foreach (ManagementBaseObject baseObject in controllers)
                        {
                            // Entries that are not ManagementObject instances are skipped without
                            // a message.
                            if (baseObject is ManagementObject gpu)
                            {
                                var gpuInfo = AnalyzeGpu(gpu, forceDchDevices, allowLegacyGpuDeviceIDs);
                                // A null result means the controller had no PnP device ID. Such
                                // controllers are neither added nor logged.
                                if (gpuInfo != null)
                                {
                                    gpus.Add(gpuInfo);
                                    _config.InfoMessages.Enqueue($"GPU found: {gpuInfo.Type} - Supported: {gpuInfo.Supported}");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error enumerating GPUs: {e.Message}");
            }
            
            return gpus;
        }
        
        /// <summary>
        /// Check if Intel GPU has FPS slider support using zenvonor-sample tool
        /// </summary>
        /// <returns>True if the GPU supports FPS slider via zenvonor-sample, false otherwise</returns>
        public bool CheckIntelGpuHasFpsSlider()
        {
            try
            {
                // The helper and the wrapper DLL are both looked up next to this assembly, not in
                // the working directory.
                string modulePath = Assembly.GetExecutingAssembly().Location;
                string moduleDir = Path.GetDirectoryName(modulePath);
                string zenvonorSamplePath = Path.Combine(moduleDir, ZENVONOR_SAMPLE_EXECUTABLE);

                if (!File.Exists(zenvonorSamplePath))
                {
                    _config.InfoMessages.Enqueue("zenvonor-sample.exe not found in the same directory as GameAssistProbe.exe");
                    return false;
                }
                // Check for symbolic links and perform security validation
                if (DigitalSignatureValidator.IsSymbolicLink(zenvonorSamplePath))
                {
                    _config.InfoMessages.Enqueue($"Security: Path verification failed or symbolic link detected: {zenvonorSamplePath}");
                    return false;
                }

                // The helper is started only when it carries the same certificate as this module.
                // Any mismatch or validation failure returns false without starting it.
                if (!AreSignedWithSameCertificate(modulePath, zenvonorSamplePath))
                {
                    _config.InfoMessages.Enqueue("zenvonor-sample.exe and GameAssistProbe.exe are not signed with the same certificate");
                    return false;
                }

                var startInfo = new System.Diagnostics.ProcessStartInfo
                {
                    FileName = zenvonorSamplePath,
                    Arguments = ZENVONOR_SAMPLE_ARG_HASFPSSLIDER,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true
                };


                // Collect output asynchronously to avoid blocking
                var outputLines = new List<string>();

                using (var process = new System.Diagnostics.Process { StartInfo = startInfo })
                {
                    // Set up asynchronous output reading to prevent deadlock
                    process.OutputDataReceived += (sender, e) =>
                    {
                        if (e.Data != null)
                        {
                            // The handler runs on a background thread. The list is read only after
                            // the final WaitForExit, so no line is added while it is being joined.
                            outputLines.Add(e.Data);
                        }
                    };

                    process.Start();

                    // Start reading output asynchronously
                    process.BeginOutputReadLine();

                    // Wait for process to exit with timeout
                    if (!process.WaitForExit(PROCESS_TIMEOUT_MS))
                    {
                        // Timeout occurred - kill the process to prevent zombie
                        try
                        {
                            // The process may exit between the timeout and this check. If Kill
                            // still fails, the exception is caught, and the run counts as a
                            // timeout either way.
                            if (!process.HasExited)
                            {
                                process.Kill();
                                process.WaitForExit(PROCESS_TIMEOUT_MS); // Wait for kill to complete
                            }
                        }
                        catch (Exception killException)
                        {
                            _config.InfoMessages.Enqueue($"zenvonor-sample.exe timed out (failed to terminate process): {killException.Message}");
                        }

                        // When termination failed, this message is logged after the kill-failure
                        // message, so both appear.
                        _config.InfoMessages.Enqueue($"zenvonor-sample.exe timed out");
                        return false;
                    }
                    // Flush all pending outputLines in the process
                    process.WaitForExit();

                    // Parse the output - hasfpsslider should print "true" if supported
                    bool hasFpsSlider = string.Join(Environment.NewLine, outputLines).Trim().EndsWith("true", StringComparison.OrdinalIgnoreCase);
                    _config.InfoMessages.Enqueue($"{ZENVONOR_SAMPLE_EXECUTABLE} hasfpsslider={hasFpsSlider}");
                    return hasFpsSlider;
                }
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error checking FPS Slider support: {e.Message}");
            }
            
            return false;
        }
        
        /// <summary>
        /// Check if two files are signed with the same certificate
        /// </summary>
        /// <param name="file1Path">Path to first file</param>
        /// <param name="file2Path">Path to second file</param>
        /// <returns>True if both files are signed with the same certificate, false otherwise</returns>
        public bool AreSignedWithSameCertificate(string file1Path, string file2Path)
        {
            return DigitalSignatureValidator.AreSignedWithSameCertificate(file1Path, file2Path, _config.InfoMessages);
        }
        
 

        /// <summary>
        /// Gets driver service and version information for logging
        /// </summary>
        /// <param name="deviceId">Device ID to get driver info from</param>
        private void LogDeviceDriverInfo(string deviceId)
        {
            try
            {
                lock (TheGlobalLockWMI)
                {
                    // Backslashes and single quotes are doubled to form a WQL string literal. For
                    // example, "PCI\VEN_8086" becomes "PCI\\VEN_8086".
                    var escapedDeviceId = deviceId.Replace("\\", "\\\\").Replace("'", "''");
                    using (var searcher = new ManagementObjectSearcher(
                        "SELECT * FROM Win32_PnPEntity WHERE DeviceID='" + escapedDeviceId + "'"))
                    using (var devices = searcher.Get())
                    {
                        foreach (ManagementObject device in devices)
                        {
                            var name = device.GetPropertyValue("Name")?.ToString();
                            var service = device.GetPropertyValue("Service")?.ToString();
                            var driverVersion = device.GetPropertyValue("DriverVersion")?.ToString();
                            var driverDate = device.GetPropertyValue("DriverDate")?.ToString();
                            
                            _config.InfoMessages.Enqueue($"  Device Name: {name}");
                            _config.InfoMessages.Enqueue($"  Service: {service}");
                            _config.InfoMessages.Enqueue($"  Driver Version: {driverVersion}");
                            _config.InfoMessages.Enqueue($"  Driver Date: {driverDate}");
                            // Only the first matching device is logged.
                            break; // Only log first matching device
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"  Error getting driver info: {e.Message}");
            }
        }

        /// <summary>
        /// Check for Intel Innovation Platform Framework with comprehensive multi-step detection
        /// </summary>
        /// <param name="version">Output parameter for the version if found</param>
        /// <returns>True if a version was found by any of the detection steps, false otherwise</returns>
        private bool CheckIpfFrameworkVersion(out Version version)
        {
            version = null;
            
            try
            {
                _config.InfoMessages.Enqueue($"=== Starting IPF Framework Detection ===");
                
                // Step 1: Check registry keys (highest priority for definitive results)
                _config.InfoMessages.Enqueue($"Step 1: Searching registry for IPF Framework installation...");
                // The steps run in order and stop at the first version found. The reported version
                // therefore comes from the earliest source that has one, even if a later source
                // would give another.
                if (CheckIpfFrameworkVersionViaRegistry(out version))
                {
                    return true;
                }
                
                // Step 2: Check SWD devices for the IPF Framework interface
                _config.InfoMessages.Enqueue($"Step 2: Checking SWD devices for IPF Framework interface...");
                if (CheckIpfFrameworkVersionInSWD(out version))
                {
                    return true;
                }

                // Step 3: WMI queries for Innovation Platform Framework devices
                _config.InfoMessages.Enqueue($"Step 3: Searching via WMI for Innovation Platform Framework devices...");
                if (CheckIpfFrameworkVersionViaWMI(out version))
                {
                    return true;
                }
                
                // Step 4: File system search for IPF-related executables and DLLs (last resort)
                _config.InfoMessages.Enqueue($"Step 4: Searching file system for IPF Framework files...");
                if (CheckIpfFrameworkVersionViaFileSystem(out version))
                {
                    return true;
                }
                
                _config.InfoMessages.Enqueue($"=== IPF Framework Detection Complete: Not Found ===");
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error in CheckIpfFrameworkVersion: {e.Message}");
            }
            
            return false;
        }

        /// <summary>
        /// Check SWD (Software Device) PNP devices for IPF Framework interface
        /// </summary>
        /// <param name="version">Output parameter for the version if found</param>
        /// <returns>True if IPF Framework version found on SWD devices, false otherwise</returns>
        private bool CheckIpfFrameworkVersionInSWD(out Version version)
        {
            version = null;
            
            try
            {
                // Get list of SWD devices using CM_Get_Device_ID_List
                uint bufferSize = 0;
                // The enumerator flag limits the list to devices under the SWD enumerator, and the
                // present flag drops devices that are not currently attached.
                uint result = CM_Get_Device_ID_List_Size(ref bufferSize, SWD_FILTER, CM_GETIDLIST_FILTER_ENUMERATOR | CM_GETIDLIST_FILTER_PRESENT);
                
                if (result != CR_SUCCESS || bufferSize == 0)
                {
                    _config.InfoMessages.Enqueue($"No SWD devices found or failed to get SWD device list size. Status: {result}, Size: {bufferSize}");
                    return false;
                }
                
                // Validate buffer size to prevent extremely large allocations
                if (bufferSize > MAX_DEVICE_LIST_SIZE)
                {
                    _config.InfoMessages.Enqueue($"SWD device list size too large: {bufferSize} characters");
                    return false;
                }
                
                // Check for integer overflow before multiplication
                long totalBytes = (long)bufferSize * 2;
                // The byte check is stricter than the character check above, because the array
                // holds two bytes per character. Any list longer than 524288 characters is
                // rejected here even though it passed the first test. For example, 600000
                // characters need 1200000 bytes, which is over the 1048576 limit.
                if (totalBytes > MAX_DEVICE_LIST_SIZE) // MaxDeviceListSize = 1048576
                {
                    _config.InfoMessages.Enqueue($"Unicode buffer size too large for SWD: {totalBytes} bytes exceeds limit of {MAX_DEVICE_LIST_SIZE} bytes");
                    return false;
                }
                
                // Convert bufferSize to bytes for byte array allocation (Unicode characters are 2 bytes each)
                byte[] buffer = new byte[(int)totalBytes];
                // The same flags as the size query must be used here, or the list returned could
                // be longer than the buffer sized for it.
                result = CM_Get_Device_ID_List(SWD_FILTER, buffer, bufferSize, CM_GETIDLIST_FILTER_ENUMERATOR | CM_GETIDLIST_FILTER_PRESENT);
                
                if (result != CR_SUCCESS)
                {
                    _config.InfoMessages.Enqueue($"Failed to get SWD device ID list. Status: {result}");
                    return false;
                }
                
                // Parse the device ID list (null-terminated strings)
                var deviceIds = ParseDeviceIdList(buffer, bufferSize);
                _config.InfoMessages.Enqueue($"Found {deviceIds.Length} SWD devices");
                
                foreach (var deviceId in deviceIds)
                {
                    _config.InfoMessages.Enqueue($"Checking SWD device: {deviceId}");
                    
                    // Use shared helper to get version from interface
                    if (TryGetVersionFromInterface(deviceId, IPF_FRAMEWORK_INTERFACE_GUID, out var tempVersion))
                    {
                        version = tempVersion;
                        _config.InfoMessages.Enqueue($"SUCCESS: Found IPF Framework version {version} on SWD device {deviceId}");
                        return true;
                    }
                    
                }
                
                _config.InfoMessages.Enqueue("No IPF Framework interface found on any SWD device");
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error in CheckIpfFrameworkVersionInSWD: {e.Message}");
            }
            
            return false;
        }

        /// <summary>
        /// Check for IPF Framework version from registry keys
        /// </summary>
        /// <param name="version">Output parameter for the version if found</param>
        /// <returns>True if IPF Framework valid version found in registry, false otherwise</returns>
        private bool CheckIpfFrameworkVersionViaRegistry(out Version version)
        {
            version = null;
            
            try
            {
                // Common registry paths for Intel IPF installations
                string[] registryPaths = {
                    @"SOFTWARE\Intel\IPF",
                    @"SOFTWARE\Intel\Innovation Platform Framework", 
                    @"SOFTWARE\Intel\Platform Framework",
                    @"SOFTWARE\WOW6432Node\Intel\IPF",
                    @"SOFTWARE\WOW6432Node\Intel\Innovation Platform Framework",
                    @"SYSTEM\CurrentControlSet\Services\IPF",
                    @"SYSTEM\CurrentControlSet\Services\IpfFramework",
                    @"SYSTEM\CurrentControlSet\Services\InnovationPlatformFramework",
                    // GUID-specific registry paths based on IPF driver GUIDs
                    @"SOFTWARE\Classes\Interface\{9dd57132-5929-476a-8ccb-9d42b1e4abed}",
                    @"SYSTEM\CurrentControlSet\Control\Class\{ee27098e-1b22-472a-89d8-5ccce16b1356}"
                };

                foreach (var regPath in registryPaths)
                {
                    try
                    {
                        using (var key = Registry.LocalMachine.OpenSubKey(regPath))
                        {
                            if (key != null)
                            {
                                _config.InfoMessages.Enqueue($"Found registry key: HKLM\\{regPath}");
                                
                                
                                var subKeys = key.GetSubKeyNames();
                                var values = key.GetValueNames();
                                // Only the first 5 subkey names and 10 value names are logged, to
                                // bound the log size.
                                _config.InfoMessages.Enqueue($"  SubKeys: {string.Join(", ", subKeys.Take(5))}");
                                _config.InfoMessages.Enqueue($"  Values: {string.Join(", ", values.Take(10))}");
                                
                                // Check common version value names (prioritize direct version info over installation paths)
                                var versionValueNames = new[] { "Version", "DriverVersion", "FileVersion", "ProductVersion", "InstallDir", "Path" };
                                
                                // First pass: Check values on the key itself
                                foreach (var valueName in versionValueNames)
                                {
                                    var versionString = key.GetValue(valueName)?.ToString();
                                    if (!string.IsNullOrEmpty(versionString))
                                    {
                                        _config.InfoMessages.Enqueue($"  {valueName}: {versionString}");
                                        
                                        // Try to parse as version first
                                        if (Version.TryParse(versionString, out version))
                                        {
                                            _config.InfoMessages.Enqueue($"SUCCESS: Found IPF Framework version {version} in registry {regPath}\\{valueName}");
                                            return true;
                                        }
                                        
                                        // If it's an installation directory, try to extract version from it (fallback for InstallDir/Path)
                                        if ((valueName == "InstallDir" || valueName == "Path") && 
                                            Directory.Exists(versionString) && 
                                            TryGetVersionFromInstallDirectory(versionString, out version))
                                        {
                                            _config.InfoMessages.Enqueue($"SUCCESS: Found IPF Framework version {version} from directory {versionString}");
                                            return true;
                                        }
                                    }
                                }
                                
                                // Second pass: Check subkeys only
                                foreach (var subKeyName in subKeys.Take(10))
                                {
                                    try
                                    {
                                        using (var subKey = key.OpenSubKey(subKeyName))
                                        {
                                            if (subKey != null)
                                            {
                                                foreach (var valueName in versionValueNames)
                                                {
                                                    var versionString = subKey.GetValue(valueName)?.ToString();
                                                    if (!string.IsNullOrEmpty(versionString) && 
                                                        Version.TryParse(versionString, out version))
                                                    {
                                                        _config.InfoMessages.Enqueue($"SUCCESS: Found IPF Framework version {version} in registry {regPath}\\{subKeyName}\\{valueName}");
                                                        return true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception subKeyEx)
                                    {
                                        _config.InfoMessages.Enqueue($"  Error accessing subkey {subKeyName}: {subKeyEx.Message}");
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        _config.InfoMessages.Enqueue($"Error accessing registry path {regPath}: {e.Message}");
                    }
                }
                
                _config.InfoMessages.Enqueue("No IPF Framework version found in registry");
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error in CheckIpfFrameworkVersionViaRegistry: {e.Message}");
            }
            
            return false;
        }

        /// <summary>
        /// Check for IPF Framework version via file system search in common installation paths
        /// </summary>
        /// <param name="version">Output parameter for the version if found</param>
        /// <returns>True if IPF Framework version found in file system, false otherwise</returns>
        private bool CheckIpfFrameworkVersionViaFileSystem(out Version version)
        {
            version = null;
            
            try
            {
                // Common installation paths for Intel IPF
                string[] searchPaths = {
                    @"C:\Windows\System32\DriverStore\FileRepository",
                    @"C:\Program Files\Intel",
                    @"C:\Program Files (x86)\Intel",
                    @"C:\Windows\System32\drivers",
                    @"C:\Windows\SysWOW64\drivers"
                };

                foreach (var basePath in searchPaths)
                {
                    if (Directory.Exists(basePath))
                    {
                        _config.InfoMessages.Enqueue($"Searching in: {basePath}");
                        
                        try
                        {
                            // Search for IPF-related directories
                            var ipfDirs = Directory.GetDirectories(basePath, "*ipf*", SearchOption.TopDirectoryOnly)
                                                   .Concat(Directory.GetDirectories(basePath, "*innovation*", SearchOption.TopDirectoryOnly))
                                                   .Concat(Directory.GetDirectories(basePath, "*platform*", SearchOption.TopDirectoryOnly))
                                                   .ToArray();

                            foreach (var ipfDir in ipfDirs)
                            {
                                _config.InfoMessages.Enqueue($"Found IPF-related directory: {ipfDir}");
                                
                                // Try to get version from the directory itself by looking for executables and DLLs
                                if (TryGetVersionFromInstallDirectory(ipfDir, out version))
                                {
                                    _config.InfoMessages.Enqueue($"SUCCESS: Found IPF Framework version {version} in directory {ipfDir}");
                                    return true;
                                }
                            }
                            
                            // Also search for IPF-related files directly (for DriverStore/INF approaches)
                            var ipfFiles = Directory.GetFiles(basePath, "*ipf*.dll", SearchOption.TopDirectoryOnly)
                                                    .Concat(Directory.GetFiles(basePath, "*ipf*.exe", SearchOption.TopDirectoryOnly))
                                                    .Concat(Directory.GetFiles(basePath, "*innovation*.dll", SearchOption.TopDirectoryOnly))
                                                    .Concat(Directory.GetFiles(basePath, "*platform*.dll", SearchOption.TopDirectoryOnly))
                                                    .ToArray();
                            
                            foreach (var filePath in ipfFiles)
                            {
                                try
                                {
                                    var fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(filePath);
                                    
                                    // Use the FileVersion of the file
                                    if (!string.IsNullOrEmpty(fileVersionInfo.FileVersion) && 
                                        Version.TryParse(fileVersionInfo.FileVersion, out version))
                                    {
                                        _config.InfoMessages.Enqueue($"SUCCESS: Found IPF Framework version {version} in file {filePath}");
                                        return true;
                                    }
                                }
                                catch (Exception fileEx)
                                {
                                    _config.InfoMessages.Enqueue($"Error reading version from {filePath}: {fileEx.Message}");
                                }
                            }
                        }
                        catch (Exception dirEx)
                        {
                            _config.InfoMessages.Enqueue($"Error searching in {basePath}: {dirEx.Message}");
                        }
                    }
                }
                
                _config.InfoMessages.Enqueue("No IPF Framework version found in file system");
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error in CheckIpfFrameworkVersionViaFileSystem: {e.Message}");
            }
            
            return false;
        }
        
        /// <summary>
        /// Check for IPF Framework version via WMI queries for Innovation Platform Framework devices
        /// </summary>
        /// <param name="version">Output parameter for the version if found</param>
        /// <returns>True if IPF Framework version found via WMI, false otherwise</returns>
        private bool CheckIpfFrameworkVersionViaWMI(out Version version)
        {
            version = null;
            
            try
            {
                lock (TheGlobalLockWMI)
                {
                    var wmiQueries = new[] 
                    {
                        // Win32_PnPEntity queries for devices and drivers
                        "SELECT * FROM Win32_PnPEntity WHERE Name LIKE '%Innovation Platform Framework%'",
                        "SELECT * FROM Win32_PnPEntity WHERE Name LIKE '%IPF%'",
                        "SELECT * FROM Win32_PnPEntity WHERE Description LIKE '%Innovation Platform Framework%'",
                        "SELECT * FROM Win32_PnPEntity WHERE Description LIKE '%IPF%'",
                        // Win32_SystemDriver queries for driver files
                        "SELECT * FROM Win32_SystemDriver WHERE Name LIKE '%IPF%'",
                        "SELECT * FROM Win32_SystemDriver WHERE DisplayName LIKE '%Innovation Platform Framework%'",
                        "SELECT * FROM Win32_SystemDriver WHERE DisplayName LIKE '%IPF%'"
                    };
                    
                    foreach (var query in wmiQueries)
                    {
                        _config.InfoMessages.Enqueue($"WMI Query: {query}");
                        
                        try
                        {
                            using (var searcher = new ManagementObjectSearcher(query))
                            using (var results = searcher.Get())
                            {
                                foreach (ManagementObject result in results)
                                {
                                    var name = result.GetPropertyValue("Name")?.ToString();
                                    var description = result.GetPropertyValue("Description")?.ToString();
                                    var displayName = result.GetPropertyValue("DisplayName")?.ToString();
                                    var deviceId = result.GetPropertyValue("DeviceID")?.ToString();
                                    var service = result.GetPropertyValue("Service")?.ToString();
                                    var driverVersion = result.GetPropertyValue("DriverVersion")?.ToString();
                                    var pathName = result.GetPropertyValue("PathName")?.ToString();
                                    
                                    _config.InfoMessages.Enqueue($"FOUND IPF Device via WMI:");
                                    _config.InfoMessages.Enqueue($"  Name: {name}");
                                    _config.InfoMessages.Enqueue($"  Description: {description}");
                                    _config.InfoMessages.Enqueue($"  DisplayName: {displayName}");
                                    _config.InfoMessages.Enqueue($"  DeviceID: {deviceId}");
                                    _config.InfoMessages.Enqueue($"  Service: {service}");
                                    _config.InfoMessages.Enqueue($"  DriverVersion: {driverVersion}");
                                    _config.InfoMessages.Enqueue($"  PathName: {pathName}");
                                    
                                    // Try to parse driver version as .NET version
                                    if (!string.IsNullOrEmpty(driverVersion) && Version.TryParse(driverVersion, out version))
                                    {
                                        _config.InfoMessages.Enqueue($"SUCCESS: Found IPF Framework version {version} from WMI DriverVersion");
                                        return true;
                                    }
                                    
                                    // Try to get version from driver file path if available
                                    if (!string.IsNullOrEmpty(pathName) && File.Exists(pathName))
                                    {
                                        try
                                        {
                                            var fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(pathName);
                                            if (!string.IsNullOrEmpty(fileVersionInfo.FileVersion) && 
                                                Version.TryParse(fileVersionInfo.FileVersion, out version))
                                            {
                                                _config.InfoMessages.Enqueue($"SUCCESS: Found IPF Framework version {version} from driver file {pathName}");
                                                return true;
                                            }
                                            else if (!string.IsNullOrEmpty(fileVersionInfo.ProductVersion) && 
                                                     Version.TryParse(fileVersionInfo.ProductVersion, out version))
                                            {
                                                _config.InfoMessages.Enqueue($"SUCCESS: Found IPF Framework version {version} from driver product version {pathName}");
                                                return true;
                                            }
                                        }
                                        catch (Exception fileEx)
                                        {
                                            _config.InfoMessages.Enqueue($"  Error reading version from {pathName}: {fileEx.Message}");
                                        }
                                    }
                                    
                                    // Check device ID for version information in registry
                                    if (!string.IsNullOrEmpty(deviceId))
                                    {
                                        if (TryGetVersionFromDeviceRegistry(deviceId, out version))
                                        {
                                            _config.InfoMessages.Enqueue($"SUCCESS: Found IPF Framework version {version} from device registry");
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception queryEx)
                        {
                            _config.InfoMessages.Enqueue($"Error in WMI query '{query}': {queryEx.Message}");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error in CheckIpfFrameworkVersionViaWMI: {e.Message}");
            }
            
            return false;
        }
        
        private bool TryGetVersionFromDeviceRegistry(string deviceId, out Version version)
        {
            version = null;
            
            try
            {
                // Check device enumeration registry path
                var enumPath = $@"SYSTEM\CurrentControlSet\Enum\{deviceId}";
                // Backslashes in a device ID make these paths nested keys under Enum, Services and
                // PnpLockdownFiles.
                var servicePath = $@"SYSTEM\CurrentControlSet\Services\{deviceId}";
                
                string[] registryPaths = { enumPath, servicePath, 
                    $@"SOFTWARE\Microsoft\Windows\CurrentVersion\Setup\PnpLockdownFiles\{deviceId}" };
                
                foreach (var regPath in registryPaths)
                {
                    try
                    {
                        using (var key = Registry.LocalMachine.OpenSubKey(regPath))
                        {
                            if (key != null)
                            {
                                _config.InfoMessages.Enqueue($"  Found registry key: {regPath}");
                                
                                // Check version-related values
                                var versionValues = new[] { "DriverVersion", "Version", "FileVersion", "ProductVersion" };
                                foreach (var valueName in versionValues)
                                {
                                    var versionString = key.GetValue(valueName)?.ToString();
                                    if (!string.IsNullOrEmpty(versionString) && Version.TryParse(versionString, out version))
                                    {
                                        _config.InfoMessages.Enqueue($"  Found version {version} in {regPath}\\{valueName}");
                                        return true;
                                    }
                                }
                                
                                // List all values for debugging
                                var allValues = key.GetValueNames();
                                _config.InfoMessages.Enqueue($"  Registry values in {regPath}: {string.Join(", ", allValues.Take(10))}");
                            }
                        }
                    }
                    catch (Exception regEx)
                    {
                        _config.InfoMessages.Enqueue($"  Error accessing registry path {regPath}: {regEx.Message}");
                    }
                }
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error in TryGetVersionFromDeviceRegistry: {e.Message}");
            }
            
            return false;
        }



        /// <summary>
        /// Enumerate interfaces for a device using the given interface GUID and determine if IPF Framework is present
        /// </summary>
        /// <param name="deviceId">Device ID to enumerate</param>
        /// <param name="interfaceGuid">Interface GUID to search for</param>
        /// <param name="version">Output parameter for the version if found</param>
        /// <returns>True if valid version found, false otherwise</returns>
        private bool TryGetVersionFromInterface(string deviceId, Guid interfaceGuid, out Version version)
        {
            version = null;
            
            try
            {
                uint bufferSize = 0;
                // The interfaceGuid parameter is already a local copy, so passing it by ref leaves
                // the caller's GUID unchanged.
                uint result = CM_Get_Device_Interface_List_Size(ref bufferSize, ref interfaceGuid, deviceId, CM_GET_DEVICE_INTERFACE_LIST_ALL_DEVICES);
                
                // A size of 1 means the list holds only its terminating null, so the device
                // exposes no interface of this class.
                if (result != CR_SUCCESS || bufferSize <= 1)
                {
                    return false; // No interfaces found
                }
                
                if (bufferSize > MAX_INTERFACE_LIST_SIZE)
                {
                    return false; // Buffer too large
                }
                
                long totalBytes = (long)bufferSize * 2;
                // As with the device list, doubling makes this the limit that actually applies.
                // Interface lists are capped at 32768 characters. For example, 40000 characters
                // need 80000 bytes, which is over 65536, so the method returns false.
                if (totalBytes > MAX_INTERFACE_LIST_SIZE)
                {
                    return false; // Unicode buffer too large
                }
                
                byte[] buffer = new byte[totalBytes];
                // The length argument is in characters, not bytes. The byte array is twice as
                // long, so the call writes at most into the space sized above.
                result = CM_Get_Device_Interface_List(ref interfaceGuid, deviceId, buffer, bufferSize, CM_GET_DEVICE_INTERFACE_LIST_ALL_DEVICES);
                
                if (result != CR_SUCCESS)
                {
                    return false; // Failed to get interfaces
                }
                
                var interfaces = ParseDeviceIdList(buffer, bufferSize);
                
                foreach (var interfacePath in interfaces)
                {
                    if (!string.IsNullOrEmpty(interfacePath))
                    {
                        if (TryGetVersionFromDeviceInterfaceWithInstallDir(interfacePath, out version))
                        {
                            return true; // Found valid version
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error in TryGetVersionFromInterface: {e.Message}");
            }
            
            return false; // No valid version found
        }

        private bool TryGetVersionFromDeviceInterfaceWithInstallDir(string interfacePath, out Version version)
        {
            version = null;
            
            try
            {
                // Open the device interface registry key
                uint result = CM_Open_Device_Interface_Key_Ex(interfacePath, 
                    GENERIC_READ, 
                    0, // RegDisposition_OpenAlways
                    out IntPtr regKey, 
                    0, // flags
                    IntPtr.Zero);
                
                if (result == CR_SUCCESS)
                {
                    try
                    {
                        // Try to read InstallDir value
                        byte[] valueData = new byte[REGISTRY_VALUE_BUFFER_SIZE];
                        uint dataSize = (uint)valueData.Length;
                        
                        int regResult = RegQueryValueEx(regKey, "InstallDir", 
                            IntPtr.Zero, IntPtr.Zero, valueData, ref dataSize);
                        
                        // Zero is ERROR_SUCCESS. Any other result goes to the alternative keys.
                        // This includes a value that is missing, and a value too large for the
                        // 1024-byte buffer.
                        if (regResult == 0) // ERROR_SUCCESS
                        {
                            // Convert byte array to string (Unicode)
                            if (dataSize >= 2)
                            {
                                // The clamp keeps GetString within the 1024-byte array whatever
                                // size the query reports.
                                var actualDataSize = Math.Min((int)dataSize, valueData.Length);
                                // Odd byte counts are cut to even so that a trailing half
                                // character is dropped rather than decoded. For example, 9 bytes
                                // are read as 8 bytes, which is 4 characters.
                                actualDataSize = (actualDataSize / 2) * 2;
                                try
                                {
                                    string installDir = Encoding.Unicode.GetString(valueData, 0, actualDataSize).TrimEnd('\0');
                                    
                                    if (!string.IsNullOrEmpty(installDir))
                                    {
                                        _config.InfoMessages.Enqueue($"Found InstallDir: {installDir}");
                                        
                                        // Try to extract version from installation directory
                                        if (TryGetVersionFromInstallDirectory(installDir, out version))
                                        {
                                            _config.InfoMessages.Enqueue($"Successfully extracted version {version} from InstallDir");
                                            return true;
                                        }
                                        
                                        _config.InfoMessages.Enqueue($"Could not extract version from InstallDir: {installDir}");
                                    }
                                }
                                catch (ArgumentException)
                                {
                                    // Invalid Unicode data
                                    _config.InfoMessages.Enqueue("Invalid Unicode data in InstallDir registry value");
                                }
                            }
                        }
                        else
                        {
                            // This message is logged for every non-zero query result, not only for
                            // a missing value.
                            _config.InfoMessages.Enqueue("InstallDir registry key not found, trying alternative version keys");
                        }
                        
                        // Try alternative version registry keys
                        dataSize = (uint)valueData.Length;
                        foreach (var versionKeyName in VERSION_REGISTRY_KEYS)
                        {
                            // Reset dataSize for each attempt
                            dataSize = (uint)valueData.Length;
                            if (RegQueryValueEx(regKey, versionKeyName, 
                                IntPtr.Zero, IntPtr.Zero, valueData, ref dataSize) == 0 && dataSize >= 2) // ERROR_SUCCESS
                            {
                                // Convert byte array to string (Unicode)
                                var actualVersionDataSize = Math.Min((int)dataSize, valueData.Length);
                                actualVersionDataSize = (actualVersionDataSize / 2) * 2;
                                try
                                {
                                    string versionString = Encoding.Unicode.GetString(valueData, 0, actualVersionDataSize).TrimEnd('\0');
                                    if (!string.IsNullOrEmpty(versionString) && Version.TryParse(versionString, out version))
                                    {
                                        _config.InfoMessages.Enqueue($"Found version {version} in registry key {versionKeyName}");
                                        return true;
                                    }
                                }
                                catch (ArgumentException)
                                {
                                    // Skip invalid Unicode data and try next key
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Close the registry key
                        RegCloseKey(regKey);
                    }
                }
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error accessing device interface registry: {e.Message}");
            }
            
            return false;
        }

        /// <summary>
        /// Known file names are tried first. Only if none yields a version are other DLLs and
        /// executables read.
        /// </summary>
        private bool TryGetVersionFromInstallDirectory(string installDir, out Version version)
        {
            version = null;
            
            try
            {
                if (!Directory.Exists(installDir))
                {
                    _config.InfoMessages.Enqueue($"InstallDir does not exist: {installDir}");
                    return false;
                }

                _config.InfoMessages.Enqueue($"Searching for version info in InstallDir: {installDir}");

                // Try common IPF executable/file names to get version info
                string[] commonFiles = {
                    "IpfFramework.dll",
                    "IpfEf.dll", 
                    "IpfManager.exe",
                    "IpfService.exe",
                    "IpfEfProvider.dll"
                };

                foreach (var fileName in commonFiles)
                {
                    var filePath = Path.Combine(installDir, fileName);
                    if (File.Exists(filePath))
                    {
                        _config.InfoMessages.Enqueue($"Found IPF file: {filePath}");
                        try
                        {
                            var fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(filePath);
                            
                            // Try FileVersion first (most reliable for extracting version string like "2.2.0.0")
                            if (!string.IsNullOrEmpty(fileVersionInfo.FileVersion) && 
                                Version.TryParse(fileVersionInfo.FileVersion, out version))
                            {
                                _config.InfoMessages.Enqueue($"Extracted version {version} from {fileName} FileVersion");
                                return true;
                            }
                            
                            // Then try ProductVersion
                            if (!string.IsNullOrEmpty(fileVersionInfo.ProductVersion) && 
                                Version.TryParse(fileVersionInfo.ProductVersion, out version))
                            {
                                _config.InfoMessages.Enqueue($"Extracted version {version} from {fileName} ProductVersion");
                                return true;
                            }
                            
                            // A known file without a parseable version does not stop the search.
                            // The next name is tried.
                            _config.InfoMessages.Enqueue($"File {fileName} exists but no valid version found (FileVersion: {fileVersionInfo.FileVersion}, ProductVersion: {fileVersionInfo.ProductVersion})");
                        }
                        catch (Exception e)
                        {
                            _config.InfoMessages.Enqueue($"Error reading version from {fileName}: {e.Message}");
                        }
                    }
                }

                // If no common files found, try any executable or DLL in the directory
                _config.InfoMessages.Enqueue($"No known IPF files found in InstallDir, checking all executables and DLLs");
                var anyFiles = Directory.GetFiles(installDir, "*.dll").Concat(Directory.GetFiles(installDir, "*.exe"));
                // The cap of ten counts DLLs first, then executables. A directory with ten or more
                // DLLs therefore never has an executable read.
                foreach (var filePath in anyFiles.Take(10)) // Limit to first 10 files to avoid performance issues
                {
                    try
                    {
                        var fileName = Path.GetFileName(filePath);
                        var fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(filePath);
                        
                        if (!string.IsNullOrEmpty(fileVersionInfo.FileVersion) && 
                            Version.TryParse(fileVersionInfo.FileVersion, out version))
                        {
                            _config.InfoMessages.Enqueue($"Extracted version {version} from {fileName}");
                            return true;
                        }
                    }
                    catch (Exception)
                    {
                        // Skip files that can't be read
                        continue;
                    }
                }

                _config.InfoMessages.Enqueue($"No files with valid version information found in InstallDir");
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error accessing InstallDir {installDir}: {e.Message}");
            }
            
            return false;
        }
        
        /// <summary>
        /// Parse device ID list from CM_Get_Device_ID_List buffer
        /// </summary>
        /// <param name="buffer">Buffer containing device ID list</param>
        /// <param name="actualSizeInChars">Actual size in characters</param>
        /// <returns>Array of device ID strings</returns>
        private static string[] ParseDeviceIdList(byte[] buffer, uint actualSizeInChars)
        {
            try
            {
                if (buffer == null || buffer.Length == 0 || actualSizeInChars == 0)
                {
                    // Empty or null input gives an empty array, never null.
                    return new string[0];
                }
                
                // Convert bytes to characters (2 bytes per Unicode character)
                // Ensure we don't exceed buffer bounds
                if ((long)actualSizeInChars * 2 > int.MaxValue)
                {
                    return new string[0];
                }
                
                var actualDataSize = Math.Min((int)actualSizeInChars * 2, buffer.Length);
                // Rounding down to an even byte count keeps GetString from seeing half of a UTF-16
                // code unit. For example, 7 bytes become 6 bytes, which is 3 characters.
                actualDataSize = (actualDataSize / 2) * 2; // Ensure even number for Unicode pairs
                
                if (actualDataSize <= 0)
                {
                    return new string[0];
                }
                
                var charBuffer = Encoding.Unicode.GetString(buffer, 0, actualDataSize);
                // A multi-string list ends with an extra null. Trimming it, and then splitting
                // with RemoveEmptyEntries, drops every empty entry. For example, "A\0B\0\0" gives
                // ["A","B"], and a list holding only "\0" gives an empty array.
                var deviceIdList = charBuffer.TrimEnd('\0');
                
                // Split by null characters to get individual device IDs
                return deviceIdList.Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
            }
            catch (Exception)
            {
                // Return empty array on any parsing error
                return new string[0];
            }
        }

        private bool CheckIpfBaseProvider()
        {
            try
            {
                // Step 1: Enumerate all present devices
                uint bufferSize = 0;
                // A null filter without the enumerator flag lists every present device. This makes
                // the base-provider scan query interfaces once per device in the system.
                uint result = CM_Get_Device_ID_List_Size(ref bufferSize, null, CM_GETIDLIST_FILTER_PRESENT);
                
                if (result != CR_SUCCESS || bufferSize == 0)
                {
                    _config.InfoMessages.Enqueue($"No present devices found or failed to get device list size for IPF Base Provider check. Status: {result}, Size: {bufferSize}");
                    return false;
                }
                
                // Validate buffer size to prevent extremely large allocations
                if (bufferSize > MAX_DEVICE_LIST_SIZE)
                {
                    _config.InfoMessages.Enqueue($"Device list size too large for IPF Base Provider check: {bufferSize} characters");
                    return false;
                }
                
                // Check for integer overflow before multiplication
                long totalBytes = (long)bufferSize * 2;
                if (totalBytes > MAX_DEVICE_LIST_SIZE) // MaxDeviceListSize = 1048576
                {
                    _config.InfoMessages.Enqueue($"Unicode buffer size too large for IPF Base Provider: {totalBytes} bytes exceeds limit of {MAX_DEVICE_LIST_SIZE} bytes");
                    return false;
                }
                
                // Convert bufferSize to bytes for byte array allocation (Unicode characters are 2 bytes each)
                byte[] buffer = new byte[(int)totalBytes];
                result = CM_Get_Device_ID_List(null, buffer, bufferSize, CM_GETIDLIST_FILTER_PRESENT);
                
                if (result != CR_SUCCESS)
                {
                    _config.InfoMessages.Enqueue($"Failed to get device ID list for IPF Base Provider check. Status: {result}");
                    return false;
                }
                
                // Parse the device ID list (null-terminated strings)
                var deviceIds = ParseDeviceIdList(buffer, bufferSize);
                
                foreach (var deviceId in deviceIds)
                {
                    // Step 2: For each device, enumerate interface {ee27098e-1b22-472a-89d8-5ccce16b1356}
                    uint interfaceBufferSize = 0;
                    // The GUID is copied into a local because a static readonly field cannot be
                    // passed by ref to the native calls.
                    Guid interfaceGuid = IPF_BASE_PROVIDER_CLASS_GUID;
                    result = CM_Get_Device_Interface_List_Size(ref interfaceBufferSize, ref interfaceGuid, deviceId, CM_GET_DEVICE_INTERFACE_LIST_ALL_DEVICES);
                    
                    // Step 3: Check if interface is present for this device
                    if (result == CR_SUCCESS && interfaceBufferSize > 1)
                    {
                        if (interfaceBufferSize > MAX_INTERFACE_LIST_SIZE)
                        {
                            _config.InfoMessages.Enqueue($"Interface list size too large for device {deviceId}: {interfaceBufferSize} characters");
                            continue; // Skip this device
                        }
                        
                        // Check for integer overflow before multiplication
                        long totalInterfaceBytes = (long)interfaceBufferSize * 2;
                        if (totalInterfaceBytes > MAX_INTERFACE_LIST_SIZE) // MaxInterfaceListSize = 65536
                        {
                            _config.InfoMessages.Enqueue($"Unicode interface buffer size too large for device {deviceId}: {totalInterfaceBytes} bytes exceeds limit of {MAX_INTERFACE_LIST_SIZE} bytes");
                            continue; // Skip this device
                        }
                        
                        // Convert to bytes for byte array allocation
                        byte[] interfaceBuffer = new byte[(int)totalInterfaceBytes];
                        result = CM_Get_Device_Interface_List(ref interfaceGuid, deviceId, interfaceBuffer, interfaceBufferSize, CM_GET_DEVICE_INTERFACE_LIST_ALL_DEVICES);
                        
                        if (result == CR_SUCCESS)
                        {
                            // Parse the interface list
                            var interfaces = ParseDeviceIdList(interfaceBuffer, interfaceBufferSize);
                            
                            // Check if any interface paths are returned (non-empty list)
                            foreach (var interfacePath in interfaces)
                            {
                                if (!string.IsNullOrEmpty(interfacePath))
                                {
                                    _config.InfoMessages.Enqueue($"SUCCESS: IPF Base Provider found on device {deviceId} at interface {interfacePath}");
                                    return true;
                                }
                                else
                                {
                                    // RemoveEmptyEntries already drops empty paths, so every path
                                    // reaching this check is non-empty.
                                    _config.InfoMessages.Enqueue($"Device {deviceId} has empty interface path");
                                }
                            }
                        }
                        else
                        {
                            _config.InfoMessages.Enqueue($"Failed to get interface list for device {deviceId}. Status: {result}");
                        }
                    }
                }
                
                _config.InfoMessages.Enqueue("No IPF Base Provider interface found on any device");
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error checking IPF Base Provider: {e.Message}");
            }
            
            return false;
        }

        private ushort[] GetIntelGpuDeviceIds()
        {
            var deviceIds = new List<ushort>();
            
            try
            {
                lock (TheGlobalLockWMI)
                {
                    using (var searcher = new ManagementObjectSearcher("Select * From Win32_VideoController"))
                    using (var controllers = searcher.Get())
                    {
                        foreach (ManagementBaseObject baseObject in controllers)
                        {
                            var pnpDeviceId = baseObject.GetPropertyValue("PnpDeviceID")?.ToString();
                            if (!string.IsNullOrEmpty(pnpDeviceId) && pnpDeviceId.Contains(INTEL_VENDOR_ID))
                            {
                                var deviceId = ExtractDeviceId(pnpDeviceId);
                                // Zero means the ID could not be parsed, so such controllers are
                                // left out of the pretend list.
                                if (deviceId != 0)
                                {
                                    deviceIds.Add(deviceId);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error enumerating Intel GPUs for PretendForceDchIsSet: {e.Message}");
            }
            
            // If no Intel GPUs found, this should not happen in normal circumstances
            // But provide empty array as fallback to allow graceful handling
            if (deviceIds.Count == 0)
            {
                _config.InfoMessages.Enqueue("No Intel GPUs found for PretendForceDchIsSet simulation");
            }
            
            return deviceIds.ToArray();
        }

        private ushort[] GetDeviceIdsFromRegistry()
        {
            try
            {
                using (var key = Registry.LocalMachine.OpenSubKey(INTEL_EG_REGISTRY_PATH))
                {
                    if (key != null)
                    {
                        var forceDchValue = key.GetValue(FORCE_DCH_VALUE_NAME)?.ToString();
                        // The literal "Unsupported" is treated the same as a missing value and
                        // yields an empty list.
                        if (!string.IsNullOrEmpty(forceDchValue) && forceDchValue != UNSUPPORTED_VALUE)
                        {
                            // Entries are hexadecimal and comma-separated. Blanks and unparseable
                            // entries are dropped, and so are values over FFFF. For example,
                            // "56A0, 5690,,zz,10000" gives [0x56A0, 0x5690]. Duplicates are kept.
                            return forceDchValue.Split(',')
                                .Where(s => !string.IsNullOrWhiteSpace(s))
                                .Select(s => s.Trim())
                                .Where(s => ushort.TryParse(s, NumberStyles.HexNumber, null, out _))
                                .Select(s => ushort.Parse(s, NumberStyles.HexNumber))
                                .ToArray();
                        }
                        else
                        {
                            _config.InfoMessages.Enqueue("No ForceDCH value : ForceDCH is missing, null, or empty");
                        }
                    }
                    else
                    {
                        _config.InfoMessages.Enqueue("No ForceDCH value : EG key not found");
                    }
                }
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error reading ForceDCH registry: {e.Message}");
            }
            
            // An empty list is returned on every path that does not parse a value, including
            // exceptions.
            return new ushort[0];
        }

        private void LogDeviceInfo(ushort[] deviceIds, string prefix)
        {
            var deviceInfo = deviceIds.Select(deviceId =>
            {
                var supportLevel = GetSupportLevelForGpuDeviceId(deviceId);
                // IDs are logged as four upper-case hex digits. For example, 0x56A0 becomes
                // "56A0".
                var deviceIdStr = $"{deviceId:X4}";
                if (supportLevel != null)
                {
                    deviceIdStr += $" (SupportLevel: {(int)supportLevel.Value})";
                }
                else
                {
                    deviceIdStr += " (Unsupported)";
                }
                return deviceIdStr;
            });
            _config.InfoMessages.Enqueue($"{prefix}: {string.Join(", ", deviceInfo)}");
        }
        
        private GpuInfo AnalyzeGpu(ManagementObject gpu, ushort[] forceDchDevices, bool allowLegacyGpuDeviceIDs)
        {
            var pnpDeviceId = gpu.GetPropertyValue("PnpDeviceID")?.ToString();
            if (string.IsNullOrEmpty(pnpDeviceId))
                return null;
            
            var gpuInfo = new GpuInfo { PnpDeviceId = pnpDeviceId };
            
            if (pnpDeviceId.Contains(INTEL_VENDOR_ID))
            {
                // Intel GPU
                gpuInfo.Type = GpuType.Intel;
                AnalyzeIntelGpu(gpuInfo, forceDchDevices, allowLegacyGpuDeviceIDs);
            }
            else if (pnpDeviceId.Contains(NVIDIA_VENDOR_ID))
            {
                // NVIDIA GPU
                gpuInfo.Type = GpuType.Nvidia;
                AnalyzeNvidiaGpu(gpuInfo, gpu);
            }
            else
            {
                // Other GPU
                gpuInfo.Type = GpuType.Other;
                // Controllers from vendors other than Intel or NVIDIA are listed but always
                // unsupported.
                gpuInfo.Supported = false;
            }
            
            return gpuInfo;
        }
        
        private void AnalyzeIntelGpu(GpuInfo gpuInfo, ushort[] forceDchDevices, bool allowLegacyGpuDeviceIDs)
        {
            // This can be 0 when the PnP ID has no well-formed DEV_ part. Zero then flows into the
            // legacy and Category 1 lookups like any other ID.
            var deviceId = ExtractDeviceId(gpuInfo.PnpDeviceId);
            
            // Check if legacy GPUs are explicitly allowed
            if (!allowLegacyGpuDeviceIDs && HardwareChecks.IsLegacyGpuDeviceId(deviceId))
            {
                // Legacy GPUs are cut off before any WMI lookup or helper run, so their ForceDCH
                // value is "Unsupported".
                _config.InfoMessages.Enqueue($"GPU {deviceId:X4} is legacy (LNL/ARL/ADL/RPL/MTL), -AllowLegacyGpuDeviceIDs not specified, skipping");
                gpuInfo.Supported = false;
                gpuInfo.ForceDCH = UNSUPPORTED_VALUE;
                gpuInfo.IntelGpuHasFpsSlider = false;
                return;
            }
            
            // The PnP ID is validated before any query. An ID with characters outside the allowed
            // set throws ArgumentException, which is rethrown. That exception reaches the catch in
            // GetGpuInformation, so the remaining controllers are not enumerated.
            var managementObject = GetManagementObjectByPnpId(gpuInfo.PnpDeviceId);
            // A null management object, from no match or a WMI error, is passed on to the support
            // check as is.
            gpuInfo.Supported = HardwareChecks.GpuSupportsGameAssist(managementObject, _config.SupportLevel, forceDchDevices);
            
            if (gpuInfo.Supported)
            {
                gpuInfo.ForceDCH = CalculateIntelGpuForceDCH(deviceId, forceDchDevices);
                // The FPS slider helper is started once for each supported Intel GPU, each time
                // with its own 5-second timeout.
                gpuInfo.IntelGpuHasFpsSlider = CheckIntelGpuHasFpsSlider();
            }
            else
            {
                gpuInfo.ForceDCH = UNSUPPORTED_VALUE;
                gpuInfo.IntelGpuHasFpsSlider = false;
            }
            
            // Log individual GPU information
            _config.InfoMessages.Enqueue($"GPU {deviceId:X4} supported : {gpuInfo.Supported}");
            _config.InfoMessages.Enqueue($"GPU {deviceId:X4} ForceDCH : {gpuInfo.ForceDCH}");
            _config.InfoMessages.Enqueue($"GPU {deviceId:X4} HasFpsSlider : {gpuInfo.IntelGpuHasFpsSlider}");
        }
        
        private void AnalyzeNvidiaGpu(GpuInfo gpuInfo, ManagementObject gpu)
        {
            var nvidiaInfo = HardwareChecks.GetNvidiaDriverInfo(gpu);
            gpuInfo.Supported = nvidiaInfo.IsNvidiaGpuWithNVAPI;
            // GAv1 is always false for NVIDIA GPUs, whatever the driver reports.
            gpuInfo.GAv1 = false; // NVIDIA doesn't have GA v1 slider settings
        }
        
        /// <summary>
        /// Validates and sanitizes PnP Device ID to ensure it matches expected hardware ID patterns for WMI queries.
        /// </summary>
        /// <param name="deviceId">The PnP Device ID to validate</param>
        /// <returns>Device ID escaped for use in a WQL WHERE clause</returns>
        /// <exception cref="ArgumentException">Thrown when device ID is null, empty, too long, or contains invalid characters</exception>
        private static string ValidateAndSanitizePnpDeviceId(string deviceId)
        {
            if (string.IsNullOrWhiteSpace(deviceId))
            {
                throw new ArgumentException("PnP Device ID cannot be null or empty.", nameof(deviceId));
            }
            
            // PCI/PCIe Hardware ID format: PCI\VEN_XXXX&DEV_XXXX&SUBSYS_XXXXXXXX&REV_XX (each part is optional)
            // This validation prevents WQL injection by ensuring only valid hardware ID characters:
            // - Letters and digits (standard hardware identifier chars)
            // - Backslashes (path separators in device IDs)
            // - Ampersands (parameter separators in device IDs) 
            // - Underscores (part of VEN_, DEV_, SUBSYS_ prefixes)
            // - Braces and hyphens (for GUIDs)
            if (!DeviceIdRegex.IsMatch(deviceId))
            {
                throw new ArgumentException("PnP Device ID contains invalid characters.", nameof(deviceId));
            }
            
            // Both checks must pass. An ID over 200 characters throws even if every character is
            // allowed.
            if (deviceId.Length > MAX_PNP_DEVICE_ID_LENGTH)
            {
                throw new ArgumentException("PnP Device ID is too long.", nameof(deviceId));
            }
            
            // Escape backslashes and single quotes for the WQL WHERE clause
            return deviceId.Replace("\\", "\\\\").Replace("'", "''");
        }

        private ManagementObject GetManagementObjectByPnpId(string pnpDeviceId)
        {
            // Sanitize input to prevent WMI injection
            var sanitizedPnpDeviceId = ValidateAndSanitizePnpDeviceId(pnpDeviceId);

            try
            {
                lock (TheGlobalLockWMI)
                {
                    var scope = new ManagementScope("root\\cimv2");
                    var query = new WqlObjectQuery($"SELECT * FROM Win32_VideoController WHERE PnpDeviceID='{sanitizedPnpDeviceId}'");

                    using (var searcher = new ManagementObjectSearcher(scope, query))
                    using (var results = searcher.Get())
                    {
                        // Only the first match is returned, or null when no controller has this
                        // PnP ID.
                        return results.Cast<ManagementObject>().FirstOrDefault();
                    }
                }
            }
            catch (ManagementException)
            {
                // WMI-specific exceptions during device lookup
                // This is expected if the device is not found or WMI is unavailable
                return null;
            }
            catch (ArgumentException)
            {
                throw;
            }
        }
        
        private ushort ExtractDeviceId(string pnpDeviceId)
        {
            try
            {
                // Extract DEV_XXXX from PCI\VEN_8086&DEV_XXXX&...
                var parts = pnpDeviceId.Split('\\');
                if (parts.Length >= 2)
                {
                    var deviceSection = parts[1].Split('&').FirstOrDefault(p => p.StartsWith(DEVICE_ID_PREFIX));
                    // The section must be exactly "DEV_" plus four characters. For example,
                    // "DEV_56A0" parses to 0x56A0, while "DEV_56A" or "DEV_56A0X" gives 0.
                    if (deviceSection != null && deviceSection.Length == DEVICE_ID_PART_LENGTH)
                    {
                        var deviceIdStr = deviceSection.Substring(DEVICE_ID_PREFIX_LENGTH);
                        if (ushort.TryParse(deviceIdStr, NumberStyles.HexNumber, null, out var deviceId))
                        {
                            return deviceId;
                        }
                    }
                }
            }
            catch { }
            
            // Zero is the "not found" result. IDs that cannot be parsed are therefore
            // indistinguishable from device 0.
            return 0;
        }
        
        private string CalculateIntelGpuForceDCH(ushort deviceId, ushort[] forceDchDevices)
        {
            // Check if this is a Category 1 GPU (listed in the legacy support level table)
            if (IsCategory1Gpu(deviceId))
            {
                // A Category 1 GPU named in the ForceDCH list reports its own ID as four hex
                // digits. For example, 0x56A0 becomes "56A0". An unlisted Category 1 GPU reports
                // "Unsupported".
                return forceDchDevices.Contains(deviceId) ? $"{deviceId:X4}" : UNSUPPORTED_VALUE;
            }
            
            // Category 2+3 GPU - cannot be forced in either direction
            return "";
        }
        
        private bool IsCategory1Gpu(ushort deviceId)
        {
            // All reflection lookups of the table go through one lock, so concurrent callers run
            // it one at a time.
            lock (_reflectionLock)
            {
                try
                {
                    // This reads a non-public static field of HardwareChecks by reflection. If the
                    // field is missing or renamed, or its value is not exactly Dictionary<ushort,
                    // object>, the as-cast yields null and no GPU counts as Category 1.
                    var gpus = typeof(HardwareChecks).GetField("LegacyGpuDeviceId2SupportLevel", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null) as Dictionary<ushort, object>;
                    if (gpus != null)
                    {
                        return gpus.ContainsKey(deviceId);
                    }
                }
                catch { }
                
                return false;
            }
        }
        /// <summary>
        /// Probes for Dynamic Tuning Technology (DTT) support using the EgHwProbeWrapper.dll
        /// </summary>
        /// <returns>True if DTT is supported, false otherwise or if probing fails</returns>
        public bool ProbeForDtt()
        {
            try
            {
                // Get the directory where the executable is located
                string currentDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string wrapperDllPath = Path.Combine(currentDirectory, EGHW_PROBE_WRAPPER_DLL);
                
                // Check if the wrapper DLL exists
                if (!File.Exists(wrapperDllPath))
                {
                    _config.InfoMessages.Enqueue($"EgHwProbeWrapper.dll not found in the same directory as GameAssistProbe.exe");
                    return false;
                }
                
                // Check for symbolic links and perform security validation
                if (DigitalSignatureValidator.IsSymbolicLink(wrapperDllPath))
                {
                    _config.InfoMessages.Enqueue($"Security: Path verification failed or symbolic link detected: {wrapperDllPath}");
                    return false;
                }
                
                if (!AreSignedWithSameCertificate(Assembly.GetExecutingAssembly().Location, wrapperDllPath))
                {
                    _config.InfoMessages.Enqueue($"EgHwProbeWrapper.dll and GameAssistProbe.exe are not signed with the same certificate");
                    return false;
                }
                
                // Load the assembly using standard Assembly.LoadFrom
                Assembly assembly = Assembly.LoadFrom(wrapperDllPath);
                
                // Validate the loaded assembly for security
                if (!ValidateAssemblySecurity(assembly))
                {
                    _config.InfoMessages.Enqueue($"EgHwProbeWrapper.dll failed security validation");
                    return false;
                }
                
                // Get the EgHwProbe type
                Type probeType = assembly.GetType("EgHwProbeWrapper.EgHwProbe");
                if (probeType == null)
                {
                    _config.InfoMessages.Enqueue($"EgHwProbeWrapper.EgHwProbe type not found in EgHwProbeWrapper.dll");
                    return false;
                }
                
                // Get the static ProbeForDtt method
                MethodInfo probeMethod = probeType.GetMethod("ProbeForDtt", BindingFlags.Public | BindingFlags.Static);
                if (probeMethod == null)
                {
                    _config.InfoMessages.Enqueue($"ProbeForDtt method not found in EgHwProbeWrapper.EgHwProbe");
                    return false;
                }
                
                // Invoke the ProbeForDtt method (no parameters)
                object result = probeMethod.Invoke(null, null);
                // A null result, or a result that is not a bool, falls through to false.
                if (result is bool dttResult)
                {
                    return dttResult;
                }
            }
            catch (Exception e)
            {
                _config.InfoMessages.Enqueue($"Error probing for DTT: {e.Message}");
            }
            
            return false;
        }
        
        /// <summary>
        /// Validates that the loaded assembly is safe to execute
        /// </summary>
        /// <param name="assembly">The assembly to validate</param>
        /// <returns>True if the assembly is safe, false otherwise</returns>
        private bool ValidateAssemblySecurity(Assembly assembly)
        {
            try
            {
                // Check that the assembly is not from an untrusted location
                string expectedLocation = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), EGHW_PROBE_WRAPPER_DLL);
                // The comparison ignores case, because Windows paths do. Any other location that
                // differs from the expected path fails.
                if (!string.Equals(assembly.Location, expectedLocation, StringComparison.OrdinalIgnoreCase))
                {
                    _config.InfoMessages.Enqueue($"Assembly loaded from unexpected location: {assembly.Location}");
                    return false;
                }
                
                // Verify the assembly has a valid name
                AssemblyName assemblyName = assembly.GetName();
                if (assemblyName.Name != "EgHwProbeWrapper")
                {
                    _config.InfoMessages.Enqueue($"Assembly name mismatch: expected 'EgHwProbeWrapper', got '{assemblyName.Name}'");
                    return false;
                }
                
                return true;
            }
            catch (Exception ex)
            {
                _config.InfoMessages.Enqueue($"Error validating assembly security: {ex.Message}");
                return false;
            }
        }
    }
}
