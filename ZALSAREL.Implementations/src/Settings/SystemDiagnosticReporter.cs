/*
 * Builds a plain-text system diagnostics report from services pulled out of the injected provider.
 * GenerateDiagnosticReport resolves the platform, CPU controller and graphics adapters first. It
 * then writes the header, system, hardware, graphics and display sections in that fixed order into
 * one StringBuilder. The section writers are local functions that share that builder, the captured
 * services, the adapter sequence and a display counter. Cancellation is checked before every
 * section and before every list item, so a cancelled token throws instead of returning a partial
 * report.
 */
using System.Globalization;
using System.Text;

using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.CPU;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Localization;
using ZALSAREL.Platform;
using ZALSAREL.Wrappers.GraphicsAPIs;

using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.Settings
{
    public class SystemDiagnosticReporter : ISystemDiagnosticReporter
    {
        /// <summary>
        /// Used for the services resolved at the start of the report, and again inside sections for
        /// the battery manager, graphics API wrapper and display manager.
        /// </summary>
        private readonly IServiceProvider os;

        public SystemDiagnosticReporter(IServiceProvider services)
        {
            os = services;
        }

        public string GenerateDiagnosticReport(CancellationToken cancellationToken = default)
        {
            StringBuilder builder = new StringBuilder();
            IPlatform platform = os.GetRequiredService<IPlatform>();
            ICPUController cpuController = os.GetRequiredService<ICPUControlFactory>().CPUController;
            ILockedResource<IGraphicsController> controllerResource = os.GetRequiredService<IGraphicsControlFactory>().GraphicsController;
            // The adapter sequence returned from Access is kept and enumerated later by both the
            // graphics and display sections, after Access has returned.
            IEnumerable<IGraphicsAdapter> adapters = controllerResource.Access(x => x.Adapters);

            // A cancelled token throws OperationCanceledException here, so the caller gets no
            // report at all, never a truncated one.
            cancellationToken.ThrowIfCancellationRequested();
            GenerateHeader();

            cancellationToken.ThrowIfCancellationRequested();
            GenerateSystemSection();

            cancellationToken.ThrowIfCancellationRequested();
            GenerateHardwareSection();

            cancellationToken.ThrowIfCancellationRequested();
            GenerateGraphicsSection();

            cancellationToken.ThrowIfCancellationRequested();
            GenerateDisplaySections();

            // Trim drops the newline that the first major header puts before its banner, and the
            // final line break.
            return builder.ToString().Trim();

            void AppendLine(string str) => builder.AppendLine(str);
            // Header levels differ only in their markers: "Hardware" becomes a blank line,
            // "========== Hardware ==========", then a blank line, while minor and micro headers
            // get only the blank line before.
            void AppendMajorHeader(string h1) => AppendLine($"\n========== {h1} ==========\n");
            void AppendMinorHeader(string h2) => AppendLine($"\n--- {h2} ---");
            void AppendMicroHeader(string h3) => AppendLine($"\n-[ {h3} ]-");

            // Materializes the items once, then writes "None" when the list is empty or calls the
            // action for each item with the index supplied by ForEachWithIndex.
            void AppendLineItems<TLineItem>(IEnumerable<TLineItem> items, Action<TLineItem, int> action)
            {
                cancellationToken.ThrowIfCancellationRequested();
                List<TLineItem> prepared = items.ToList();

                if (!prepared.EmptyOrNull()) prepared.ForEachWithIndex(
                    (item, index) =>
                    {
                        // Checked per item, so cancellation can stop a long list partway through a
                        // section.
                        cancellationToken.ThrowIfCancellationRequested();
                        action(item, index);
                    });
                else AppendLine("None");
            }

            void GenerateHeader()
            {
                // Local time, formatted with the invariant culture so month names and AM/PM stay
                // English; "hh" is a 12-hour clock, so 14:05:09 prints as "02:05:09 PM".
                DateTime current = DateTime.Now;

                AppendMajorHeader("System Diagnostics Report");
                AppendLine($"Report Date: {current.ToString("dd MMM yyyy", CultureInfo.InvariantCulture)}");
                AppendLine($"Report Time: {current.ToString("hh:mm:ss tt", CultureInfo.InvariantCulture)}");
            }

            void GenerateSystemSection()
            {
                AppendMajorHeader("IGS and OS");
                AppendLine($"IGS Version: {platform.GetPlatformInfo(PlatformInfo.ControlPanelVersion)}");
                AppendLine($"OS Version: {Environment.OSVersion.VersionString}");
                AppendLine($"Language: {AppLanguageExtensions.GetCurrentSystemLanguageString()}");   
            }

            void GenerateHardwareSection()
            {
                AppendMajorHeader("Hardware");
                // These values are nullable: a missing value leaves the label followed by nothing.
                // "F0" rounds with the current culture, so 15.7 GB prints as "16".
                AppendLine($"Memory Capacity: {cpuController.TotalMemoryInGB?.ToString("F0", CultureInfo.CurrentCulture)}");
                AppendLine($"Memory Speed: {cpuController.MemoryConfiguredFrequencyInMHz?.ToString("F0", CultureInfo.CurrentCulture)}");
                AppendLine($"Memory Type: {cpuController.MemoryType}");
                AppendLine($"Is Laptop/Mobile: {os.GetRequiredService<IBatteryManager>().IsBatteryPowered}");

                AppendMinorHeader("Processor");
                AppendLine($"Processor: {cpuController.Name}");
                // "F2" keeps two decimals, so 4.7 prints as "4.70", and the current culture may
                // use a comma as the decimal separator.
                AppendLine($"Processor Max Clock Speed: {cpuController.MaxClockSpeedInGHz?.ToString("F2", CultureInfo.CurrentCulture)}");
                AppendLine($"Processor Cache Size: {cpuController.CacheSizeL3InMB?.ToString("F0", CultureInfo.CurrentCulture)}");
            }

            void GenerateGraphicsSection()
            {
                //Active controller adapters
                AppendMajorHeader("Graphics");

                AppendLineItems(adapters,
                    (adapter, index) =>
                    {
                        //Graphics adapter info
                        AppendMinorHeader($"Graphics Adapter {index}");

                        // Without a GPU property group, the name, driver version and PCI ID lines
                        // are skipped, but the memory, display ID and API subsections are still
                        // written.
                        IDevicePropertyGroup? props = adapter.PropertyGroups.GetNullablePropertyGroup(DevicePropertyGroupId.GPU);

                        if (props != null)
                        {
                            AppendLine($"Adapter Name: {props.Properties.GetProperty(DevicePropertyId.GPU_DeviceName).Value}"); //Graphics adapter name
                            AppendLine($"Driver Version: {adapter.DriverVersion}"); //Driver version
                            AppendLine($"Firmware Version: {props.Properties.GetProperty(DevicePropertyId.GPU_FirmwareVersion).Value}");

                            AppendLine($"Vendor ID: {props.Properties.GetProperty(DevicePropertyId.GPU_PCIVendorID).Value}"); //Vendor ID
                            AppendLine($"Device ID: {props.Properties.GetProperty(DevicePropertyId.GPU_PCIDeviceID).Value}"); //Device ID
                            AppendLine($"Device Revision: {props.Properties.GetProperty(DevicePropertyId.GPU_PCIRevisionID).Value}");
                        }

                        AppendMicroHeader("Memory Information");

                        // Nested list: an adapter with no memory modules prints "None", and each
                        // module writes only the property groups it actually has.
                        AppendLineItems(adapter.MemoryModules,
                            (mm, _) =>
                            {
                                IDevicePropertyGroup? mmProps = mm.PropertyGroups.GetNullablePropertyGroup(DevicePropertyGroupId.MemoryCharacteristics);

                                if (mmProps != null)
                                {
                                    AppendLine($"Memory Type: {mmProps.Properties.GetProperty(DevicePropertyId.MemoryCharacteristics_Type).Value}");
                                    AppendLine($"Bus Width: {mmProps.Properties.GetProperty(DevicePropertyId.MemoryCharacteristics_BusWidth).Value}");
                                    AppendLine($"Physical Size: {mmProps.Properties.GetProperty(DevicePropertyId.MemoryCharacteristics_PhysicalSize).Value}");
                                }

                                IDevicePropertyGroup? amProps = mm.PropertyGroups.GetNullablePropertyGroup(DevicePropertyGroupId.MemorySize);

                                if (amProps != null)
                                {
                                    AppendLine($"Total Size: {amProps.Properties.GetProperty(DevicePropertyId.MemorySize_Total).Value}");
                                }

                                IDevicePropertyGroup? bwProps = mm.PropertyGroups.GetNullablePropertyGroup(DevicePropertyGroupId.MemoryBandwidth);

                                if (bwProps != null)
                                {
                                    AppendLine($"Max Bandwidth: {bwProps.Properties.GetProperty(DevicePropertyId.MemoryBandwidth_MaxBandwidth).Value}");
                                }
                            });

                            // Still inside the per-adapter action, so this lists only the IDs of
                            // this adapter's displays.
                            AppendMicroHeader("Connected Display IDs");

                            AppendLineItems(adapter.Displays,
                                (d, _) => AppendLine($"{d.Id}"));   

                        AppendMicroHeader("Supported Graphics APIs");

                        //Graphics APIs
                        IGraphicsApisWrapper apis = os.GetRequiredService<IGraphicsApisWrapper>();

                        // Direct3D and Vulkan adapters are looked up by comparing their PCI device
                        // ID with this adapter's; the null-conditional guards against null
                        // entries, and the D3D line is omitted when nothing comes back.
                        IDirect3DAdapterWrapper? d3dAdapter = apis.Direct3D.Adapters.MatchOrFirst(x => x?.PCIDeviceId == adapter.PciDeviceId);

                        if (d3dAdapter != null) AppendLine($"D3D: {d3dAdapter.DirectXMajorVersion}.{d3dAdapter.DirectXMinorVersion}");

                        IVulkanAdapterWrapper? vulkanAdapter = apis.Vulkan.Adapters.MatchOrFirst(x => x?.PciDeviceId == adapter.PciDeviceId);

                        if (vulkanAdapter != null) AppendLine($"Vulkan: {vulkanAdapter.ApiVersion}");

                        // OpenCL takes the first adapter without matching, and OpenGL uses the
                        // default adapter, so both print the same version under every graphics
                        // adapter.
                        IOpenCLAdapterWrapper? openCLAdapter = apis.OpenCL.Adapters.FirstOrDefault();

                        if (openCLAdapter != null) AppendLine($"OpenCL: {openCLAdapter.APIVersion}");

                        string openGLVersion = apis.OpenGL.DefaultAdapter.Version;

                        AppendLine($"OpenGL: {openGLVersion}");
                    });
            }

            void GenerateDisplaySections()
            {
                // One counter is shared by both display lists: with two Intel displays the
                // numbering is Display 0 and 1, and the first third-party display continues at
                // Display 2.
                int displayIndex = 0;
                AppendMajorHeader("Displays");

                AppendMinorHeader("Intel-Connected Displays");
                // Lazy query: it is enumerated again by AppendLineItems and once per
                // display-manager entry inside the All filter below.
                var intelDisplays = adapters.SelectMany(x => x.Displays);
                AppendLineItems(intelDisplays,
                    (d, _) => AppendIntelDisplay(d));

                AppendMinorHeader("Third-Party-Connected Displays");
                // Keeps only monitors whose Id, cast to long, matches no adapter display, so a
                // display already listed under Intel is not repeated here.
                IEnumerable<IDisplayMonitorInfo> connectedDisplays = os.GetRequiredService<IDisplayManager>().GetDisplays().Where(x => intelDisplays.All(y => (long)x.Id != y.Id));

                AppendLineItems(connectedDisplays,
                    (d, _) => AppendD3DDisplay(d));

                void AppendIntelDisplay(IGraphicsDisplay display)
                {
                    AppendMicroHeader($"Display {displayIndex++}");

                    AppendLine($"Display Name: {display.Name}");
                    AppendLine($"ID: {display.Id}");
                    AppendLine($"Is Active: {display.IsActive}");
                    AppendLine($"Is Primary: {display.IsPrimary}");

                    AppendLine($"Is Internal: {display.Information.Properties.GetProperty(DevicePropertyId.DisplayInfo_IsLaptopPanel).Value}");
                    AppendLine($"Connector Type: {display.Information.Properties.GetProperty(DevicePropertyId.DisplayInfo_ConnectorType).Value}");

                    // These features are reported through IsFeatureSupported rather than as the
                    // raw property value.
                    AppendLine($"HDCP Supported: {display.Information.Properties.GetProperty(DevicePropertyId.DisplayInfo_IsHdcpSupported).IsFeatureSupported()}");
                    AppendLine($"Supports 4K: {display.Information.Properties.GetProperty(DevicePropertyId.DisplayInfo_IsFourKSupported).IsFeatureSupported()}");

                    // The HDR property is read once and then used for both the supported line and
                    // the enabled line.
                    IDeviceProperty hdrProp = display.Information.Properties.GetProperty(DevicePropertyId.DisplayInfo_HdrState);

                    AppendLine($"HDR Supported: {hdrProp.IsFeatureSupported()}");
                    // HDR counts as enabled only when the feature value is at or above
                    // Enabled.
                    AppendLine($"HDR Enabled: {hdrProp.ValueAs<DeviceFeatureSupport>() >= DeviceFeatureSupport.Enabled}");
                    // Printed as width by height, for example 1920x1080.
                    AppendLine($"Current Resolution: {display.Dimensions.Size.Width}x{display.Dimensions.Size.Height}");
                }

                void AppendD3DDisplay(IDisplayMonitorInfo display)
                {
                    AppendMicroHeader($"Display {displayIndex++}");

                    AppendLine("Display Name: " + display.Name);
                    AppendLine($"ID: {display.Id}");
                    AppendLine($"Is Active: {display.IsActive}");
                    AppendLine($"Is Primary: {display.IsPrimary}");
                    // Third-party monitors report internal status directly from the monitor info
                    // instead of through a device property.
                    AppendLine($"Is Internal: {display.IsInternal}");
                    AppendLine($"Current Resolution: {display.Dimensions.Size.Width}x{display.Dimensions.Size.Height}");
                }
            }
        }
    }
}
