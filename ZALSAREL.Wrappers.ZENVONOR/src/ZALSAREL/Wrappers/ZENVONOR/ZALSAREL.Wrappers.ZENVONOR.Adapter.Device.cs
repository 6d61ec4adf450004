/*
 * Backs the adapter wrapper and its 3D, video, overclocking, fan, LED, firmware, ECC, telemetry,
 * PCI and memory objects with device objects that the control library enumerated. The adapter
 * stores its device handle in a zeroed native block, and Device resolves that handle again through
 * SimulatedHandle.Resolve on each access. Value, IsEnabled, telemetry and state reads therefore go
 * to the device at call time, while name, LUID, address, displays and memory modules are captured
 * once in the constructor. Most value setters pass the device's result to
 * NativeModule.ThrowIfFailed, which logs through the adapter's logger and throws ZenvonorException
 * when the result fails. Static factory methods build the feature, overclocking, fan and LED lists
 * in the order of the device's collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ZALSAREL.Logging;
using ZenvonorDevice;

namespace ZALSAREL.Wrappers.ZENVONOR
{
    /// <summary>Native block behind an adapter; only the library handle at its start is read.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 800)]
    internal unsafe struct AdapterNative
    {
        /// <summary>
        /// Set from the enumerated device's handle; the Device property resolves the device from it
        /// on every access.
        /// </summary>
        public _ctl_device_adapter_handle_t* m_hHandle;
    }

    /// <summary>
    /// Driver-facing half of the adapter: built from one device the control library enumerated.
    /// </summary>
    public partial class ZenvonorAdapter
    {
        /// <summary>
        /// Name, LUID, bus/device/function and the display and memory wrappers are fixed here, and
        /// Displays and MemoryModules return these same arrays afterwards.
        /// </summary>
        internal unsafe ZenvonorAdapter(LibModule module, ILogger<Zenvonor> logger, SimulatedAdapter device)
        {
            module_ = module;
            logger_ = logger;
            // The block is zeroed, so every byte of the 800 except m_hHandle reads as zero.
            native_ = (AdapterNative*)NativeModule.@new(800ul);
            native_->m_hHandle = device.Handle;
            name_ = device.Name;
            luid_ = new Luid(device.LuidLowPart, device.LuidHighPart);
            // PciAddress is a four-part tuple. Its first part, the domain, is dropped here;
            // ZenvonorPCI keeps it.
            var (_, bus, dev, function) = device.PciAddress;
            address_ = new ZenvonorAdapterAddress { Bus = bus, Device = dev, Function = function };
            // Each display wrapper gets this adapter as parent and that display's own handle.
            displays_ = device.Displays.Select(d => (IZenvonorDisplay)new ZenvonorDisplay(this, d.Handle)).ToArray();
            // Every memory module shares this adapter's module and logger and keeps its own
            // handle.
            memoryModules_ = device.Memory.Select(m => new ZenvonorMemoryModule(module, logger, m.Handle)).ToArray();
        }

        /// <summary>
        /// No device object is cached: each access resolves the stored handle again.
        /// </summary>
        internal unsafe SimulatedAdapter Device => SimulatedHandle.Resolve<SimulatedAdapter>(native_->m_hHandle);

        public virtual string Name => name_;

        /// <summary>
        /// A new ZALSAREL.Luid is built from the stored low and high parts on every read.
        /// </summary>
        public virtual ZALSAREL.Luid LUID => new ZALSAREL.Luid(luid_.LowPart, luid_.HighPart);

        public virtual ZenvonorAdapterAddress? Address => address_;

        /// <summary>
        /// Read from the device on each call, unlike Name and LUID.
        /// </summary>
        public virtual bool IsIntegrated => Device.IsIntegrated;

        /// <summary>The library does not tell; callers decide from the device ids.</summary>
        public virtual bool? IsWorkstation => null;

        public virtual IZenvonorDisplay[] Displays => displays_;

        public virtual ZenvonorMemoryModule[] MemoryModules => memoryModules_;
    }

    internal partial class ZenvonorAdapterInfo
    {
        /// <summary>
        /// Copies PCI ids, topology, frequency, driver and firmware versions and name in one pass.
        /// The tuple deconstructions depend on the element order of the device's PciIds and
        /// Topology tuples.
        /// </summary>
        private void InitializeProperties(ZenvonorAdapter adapter)
        {
            var device = adapter.Device;
            (pciVendorID_, pciDeviceID_, pciRevisionID_, pciSubSysID_, pciSubSysVendorID_) = device.PciIds;
            (numEUsPerSubSlice_, numSubSlicesPerSlice_, numSlices_, xeCores_) = device.Topology;
            frequency_ = device.FrequencyMHz;
            driverVersion_ = device.DriverVersion;
            firmwareVersion_ = device.FirmwareVersion;
            deviceName_ = device.Name;
        }
    }

    public abstract partial class ZenvonorAdapterFeature
    {
        /// <summary>
        /// The 3D features the card offers (endurance gaming and application profiles each as their
        /// two variants), then retro scaling when the card supports it.
        /// </summary>
        internal static ZenvonorAdapterFeature[] GetAvailableFeatures(ZenvonorAdapter adapter)
        {
            var device = adapter.Device;
            var features = new List<ZenvonorAdapterFeature>();
            // Every 3D feature type the device lists yields one or two wrappers, in the device's
            // order.
            foreach (var (type, setting) in device.Features3D)
            {
                switch (type)
                {
                    // Endurance gaming gives two wrappers on the same feature type. One has the
                    // control values as its range and the other the modes; see the endurance
                    // gaming constructor.
                    case _ctl_3d_feature_t.CTL_3D_FEATURE_ENDURANCE_GAMING:
                        features.Add(new ZenvonorAdapterEnduranceGamingFeature(adapter, ZenvonorAdapterFeatureEGType.Values));
                        features.Add(new ZenvonorAdapterEnduranceGamingFeature(adapter, ZenvonorAdapterFeatureEGType.Mode));
                        break;
                    // App profiles split into a Compatibility-tier and a Performance-tier wrapper
                    // of the same feature type.
                    case _ctl_3d_feature_t.CTL_3D_FEATURE_APP_PROFILES:
                        features.Add(new ZenvonorAdapterAppProfileFeature(adapter, ZenvonorAdapterFeature3DTierType.Compatibility));
                        features.Add(new ZenvonorAdapterAppProfileFeature(adapter, ZenvonorAdapterFeature3DTierType.Performance));
                        break;
                    // Any other type gets a generic per-application wrapper with the unit that the
                    // device reports for it.
                    default:
                        features.Add(new ZenvonorAdapter3dFeature(adapter, type, setting.Unit, perApp: true));
                        break;
                }
            }
            // Retro scaling is appended last and only when supported. For example, a device
            // listing endurance gaming and one other feature, with retro scaling supported, yields
            // 2 + 1 + 1 = 4 entries.
            if (device.RetroScalingSupported)
            {
                features.Add(new ZenvonorAdapterRetroScalingFeature(adapter));
            }
            return features.ToArray();
        }
    }

    internal partial class ZenvonorAdapter3dFeature
    {
        /// <summary>
        /// Reads default, min, max and step from the device's entry for this type and narrows each
        /// to uint. Subclasses may then overwrite the range.
        /// </summary>
        internal ZenvonorAdapter3dFeature(ZenvonorAdapter adapter, _ctl_3d_feature_t type, _ctl_units_t unit, bool perApp)
            : base(adapter, unit, perApp)
        {
            featureType_ = type;
            // Values cross to the library as 32-bit unsigned integers, which matches the uint
            // conversions in Value and GetSetValue.
            ctlValueType_ = _ctl_property_value_type_t.CTL_PROPERTY_VALUE_TYPE_UINT32;
            valueType_ = ZenvonorPropertyValueType.UInt32;
            var setting = adapter.Device.Features3D[type];
            default_ = (uint)setting.Default;
            min_ = (uint)setting.Min;
            max_ = (uint)setting.Max;
            step_ = (uint)setting.Step;
        }

        /// <summary>
        /// There is no separate enable flag: the feature counts as on whenever its value is
        /// non-zero.
        /// </summary>
        public override bool IsEnabled
        {
            // Each read of IsEnabled is a full Get3DFeature round trip.
            get => (uint)Value != 0;
            set
            {
                if (!value)
                {
                    // Turning the feature off writes 0.
                    Value = 0u;
                }
                else if ((uint)Value == 0)
                {
                    // Turning on a feature that is off jumps to max_, and a non-zero value is left
                    // alone. With max 4, a value of 0 becomes 4 while a value of 2 stays 2.
                    Value = max_;
                }
            }
        }

        public override object Value
        {
            // Reads and writes both return the value the device leaves in the request after the
            // call.
            get => GetSetValue(false, 0);
            // Convert.ToUInt32 throws for negative, oversized or unconvertible input before any
            // device call is made.
            set => GetSetValue(true, Convert.ToUInt32(value));
        }

        /// <summary>
        /// Fills one request, applies the direction and value, sends it, and returns data.Value as
        /// the library left it. A failing result is logged and thrown.
        /// </summary>
        private protected unsafe uint GetSetValue(bool set, uint value)
        {
            _ctl_3d_feature_getset_t data;
            // 256 bytes hold the at most 255 characters that CreateFeatureGetSetData copies.
            sbyte* appName = stackalloc sbyte[256];
            CreateFeatureGetSetData(&data, appName);
            // Set and Value are written after filling because the fill resets the whole struct to
            // default, which would clear them.
            data.Set = set;
            data.Value = value;
            // The operation name in the log and exception depends on the direction.
            NativeModule.ThrowIfFailed(adapter_2.Device.GetSet3DFeature(&data), set ? "Set3DFeature" : "Get3DFeature", adapter_2.Logger);
            return data.Value;
        }

        /// <summary>Fills the request for this feature; a non-empty application name limits it to that application.</summary>
        protected unsafe void CreateFeatureGetSetData(_ctl_3d_feature_getset_t* data, sbyte* appNameBuffer, string appName)
        {
            *data = default;
            // The struct is zeroed just before this, so with a null or empty name only the feature
            // type is set and the request is not limited to one application.
            data->FeatureType = featureType_;
            if (!string.IsNullOrEmpty(appName))
            {
                // The name is cut to 255 characters so its length fits the byte field and the
                // 256-byte buffer. A 300-character name, for example, sends its first 255.
                int length = Math.Min(appName.Length, 255);
                for (int i = 0; i < length; i++)
                {
                    // Each UTF-16 char keeps only its low byte.
                    appNameBuffer[i] = (sbyte)appName[i];
                }
                data->ApplicationName = appNameBuffer;
                // Length counts the copied characters, after the cut.
                data->ApplicationNameLength = (byte)length;
            }
        }
    }

    internal sealed partial class ZenvonorAdapterAppProfileFeature
    {
        /// <summary>
        /// Both tiers share the app profiles feature type; tierType_ records which tier this
        /// wrapper is for.
        /// </summary>
        internal ZenvonorAdapterAppProfileFeature(ZenvonorAdapter adapter, ZenvonorAdapterFeature3DTierType tierType)
            : base(adapter, _ctl_3d_feature_t.CTL_3D_FEATURE_APP_PROFILES, _ctl_units_t.CTL_UNITS_NOT_APPLICABLE, perApp: true)
        {
            tierType_ = tierType;
        }
    }

    internal sealed partial class ZenvonorAdapterEnduranceGamingFeature
    {
        /// <summary>
        /// Replaces the range the base read from the device with min 0, default 0 and step 1. Max
        /// is Auto for the Values variant and MaximumBattery for the Mode variant.
        /// </summary>
        internal ZenvonorAdapterEnduranceGamingFeature(ZenvonorAdapter adapter, ZenvonorAdapterFeatureEGType egType)
            : base(adapter, _ctl_3d_feature_t.CTL_3D_FEATURE_ENDURANCE_GAMING, _ctl_units_t.CTL_UNITS_NOT_APPLICABLE, perApp: true)
        {
            adapter_ = adapter;
            egType_ = egType;
            min_ = 0u;
            default_ = 0u;
            step_ = 1u;
            max_ = egType == ZenvonorAdapterFeatureEGType.Values ? (uint)ZenvonorAdapterFeatureEnduranceGamingControl.Auto : (uint)ZenvonorAdapterFeatureEnduranceGamingMode.MaximumBattery;
        }

        /// <summary>Control and mode travel together: the control in the low byte, the mode in the next.</summary>
        private void GetSetEnduranceGamingFeature(bool bSetValue)
        {
            // A write sends the packed value from the cached control_ and mode_. A read refreshes
            // both caches from the device.
            if (bSetValue)
            {
                // Control 2 with mode 1, for example, sends 2 | (1 << 8) = 258.
                GetSetValue(true, (uint)control_ | ((uint)mode_ << 8));
                return;
            }
            uint value = GetSetValue(false, 0);
            // Reading 258 gives control 258 & 0xFF = 2 and mode (258 >> 8) & 0xFF = 1.
            control_ = (ZenvonorAdapterFeatureEnduranceGamingControl)(value & 0xFF);
            mode_ = (ZenvonorAdapterFeatureEnduranceGamingMode)((value >> 8) & 0xFF);
        }
    }

    internal sealed partial class ZenvonorAdapterRetroScalingFeature
    {
        /// <summary>
        /// isSupported_ is taken from the same flag that GetAvailableFeatures checks before it
        /// creates this wrapper.
        /// </summary>
        internal ZenvonorAdapterRetroScalingFeature(ZenvonorAdapter adapter)
            : base(adapter, _ctl_units_t.CTL_UNITS_NOT_APPLICABLE, perApp: false)
        {
            adapter_ = adapter;
            isSupported_ = adapter.Device.RetroScalingSupported;
            // The range is read once here and narrowed to uint.
            var setting = adapter.Device.RetroScaling;
            default_ = (uint)setting.Default;
            min_ = (uint)setting.Min;
            max_ = (uint)setting.Max;
            step_ = (uint)setting.Step;
        }

        /// <summary>
        /// Unlike the generic 3D feature, the enable state is its own flag on the device's retro
        /// scaling setting, independent of Value.
        /// </summary>
        public override bool IsEnabled
        {
            get => adapter_.Device.RetroScaling.Enabled;
            set => adapter_.Device.RetroScaling.Enabled = value;
        }

        public override object Value
        {
            get => (uint)adapter_.Device.RetroScaling.Value;
            // Convert.ToUInt32 runs before the device call; the setting's result goes to
            // ThrowIfFailed.
            set => NativeModule.ThrowIfFailed(adapter_.Device.RetroScaling.Set(Convert.ToUInt32(value)), "SetRetroScaling", adapter_.Logger);
        }
    }

    /// <summary>A video processing feature of the adapter, with the range the card reports.</summary>
    public partial class ZenvonorVideoFeature : ZenvonorWritableProperty
    {
        private readonly ZenvonorAdapter adapter_;
        private readonly ZenvonorVideoFeatureType type_;

        /// <summary>
        /// The range is copied once from the setting passed in, while Value and IsEnabled look the
        /// setting up again by type.
        /// </summary>
        internal ZenvonorVideoFeature(ZenvonorAdapter adapter, ZenvonorVideoFeatureType type, SimulatedSetting setting)
            : base(setting.Unit)
        {
            adapter_ = adapter;
            type_ = type;
            default_ = setting.Default;
            min_ = setting.Min;
            max_ = setting.Max;
            step_ = setting.Step;
            valueType_ = ZenvonorPropertyValueType.Double;
        }

        public ZenvonorVideoFeatureType Type => type_;

        /// <summary>
        /// Looked up by the numeric value of type_ on each access, so ZenvonorVideoFeatureType
        /// values must equal the device's video feature keys.
        /// </summary>
        private SimulatedSetting Setting => adapter_.Device.VideoFeatures[(int)type_];

        public override bool IsEnabled
        {
            get => Setting.Enabled;
            set => Setting.Enabled = value;
        }

        public override object Value
        {
            get => Setting.Value;
            set => NativeModule.ThrowIfFailed(Setting.Set(Convert.ToDouble(value)), "SetVideoProcessingFeature", adapter_.Logger);
        }

        /// <summary>
        /// Builds one wrapper per device video feature, casting each key to
        /// ZenvonorVideoFeatureType.
        /// </summary>
        internal static ZenvonorVideoFeature[] GetAvailableFeatures(ZenvonorAdapter adapter) =>
            adapter.Device.VideoFeatures.Select(f => new ZenvonorVideoFeature(adapter, (ZenvonorVideoFeatureType)f.Key, f.Value)).ToArray();
    }

    public partial class ZenvonorOverclockingProperty
    {
        /// <summary>
        /// When the device has no entry for this type, default, min, max, step and isRelative_ keep
        /// their initial values.
        /// </summary>
        internal ZenvonorOverclockingProperty(ZenvonorAdapter adapter, ZenvonorOverclockingType type, _ctl_units_t unit)
            : base(unit)
        {
            adapter_ = adapter;
            type_ = type;
            valueType_ = ZenvonorPropertyValueType.Double;
            if (adapter.Device.Overclocking.TryGetValue((int)type, out var setting))
            {
                default_ = setting.Default;
                min_ = setting.Min;
                max_ = setting.Max;
                step_ = setting.Step;
                // Only the Frequency type is marked relative.
                isRelative_ = type == ZenvonorOverclockingType.Frequency;
            }
        }

        public override object Value
        {
            get => adapter_.Device.Overclocking[(int)type_].Value;
            // The operation name includes the type; a Frequency write, for example, fails as
            // "SetOverclockingFrequency".
            set => NativeModule.ThrowIfFailed(adapter_.Device.SetOverclocking((int)type_, Convert.ToDouble(value)), $"SetOverclocking{type_}", adapter_.Logger);
        }

        /// <summary>Every overclocking value the card offers, then its voltage/frequency curve.</summary>
        internal static ZenvonorOverclockingProperty[] GetAllOverclockingItems(ZenvonorAdapter adapter)
        {
            // Builds one property per device overclocking entry, in the device's order, each with
            // that entry's unit.
            var items = adapter.Device.Overclocking
                .Select(o => new ZenvonorOverclockingProperty(adapter, (ZenvonorOverclockingType)o.Key, o.Value.Unit))
                .ToList();
            var vfCurve = new ZenvonorOverclockingVFCurveProperty(adapter);
            // The VF curve value is loaded before the list is returned, and the curve always comes
            // last.
            vfCurve.RefreshValue();
            items.Add(vfCurve);
            return items.ToArray();
        }
    }

    internal sealed partial class ZenvonorOverclockingVFCurveProperty
    {
        /// <summary>
        /// The range is fixed and does not depend on the device: voltage 600 to 1100 and frequency
        /// 300 to 2800, both in steps of 1.
        /// </summary>
        internal ZenvonorOverclockingVFCurveProperty(ZenvonorAdapter adapter)
            : base(adapter, ZenvonorOverclockingType.VFCurve, _ctl_units_t.CTL_UNITS_HERTZ)
        {
            min_ = new ZenvonorVFPoint { Voltage = 600, Frequency = 300 };
            max_ = new ZenvonorVFPoint { Voltage = 1100, Frequency = 2800 };
            step_ = new ZenvonorVFPoint { Voltage = 1, Frequency = 1 };
        }

        /// <summary>
        /// The curve type chooses which curve the device returns; each point is copied into a new
        /// ZenvonorVFPoint.
        /// </summary>
        private ZenvonorVFPoint[] GetVFCurve(_ctl_vf_curve_type_t type) =>
            adapter_.Device.VfCurve(type).Select(p => new ZenvonorVFPoint { Voltage = p.Voltage, Frequency = p.Frequency }).ToArray();

        /// <summary>
        /// Points are sent as voltage/frequency pairs in the order given.
        /// </summary>
        private void SetVFCurve(ZenvonorVFPoint[] points) =>
            NativeModule.ThrowIfFailed(adapter_.Device.SetVfCurve(points.Select(p => (p.Voltage, p.Frequency)).ToArray()), "SetVFCurve", adapter_.Logger);
    }

    internal partial class ZenvonorOverclockingPerformanceBoostProperty
    {
        /// <summary>
        /// min_ and max_ are read after the base constructor has filled them from the device's
        /// FrequencyOffset entry, if the device has one.
        /// </summary>
        internal ZenvonorOverclockingPerformanceBoostProperty(ZenvonorAdapter adapter)
            : base(adapter, ZenvonorOverclockingType.FrequencyOffset, _ctl_units_t.CTL_UNITS_PERCENT)
        {
            minFrequencyOffset_ = (double)min_;
            maxFrequencyOffset_ = (double)max_;
        }
    }

    public partial class ZenvonorOverclockingWaiverProperty
    {
        internal ZenvonorOverclockingWaiverProperty(ZenvonorAdapter adapter)
            : base(adapter, ZenvonorOverclockingType.OverclockingMode, _ctl_units_t.CTL_UNITS_NOT_APPLICABLE)
        {
            // The waiver state is captured once, at construction.
            waiverSet_ = adapter.Device.OverclockWaiver;
        }
    }

    public partial class ZenvonorOverclockingResetProperty
    {
        /// <summary>
        /// Waiver and reset both use the OverclockingMode type; the reset keeps the VF curve
        /// property it is given.
        /// </summary>
        internal ZenvonorOverclockingResetProperty(ZenvonorAdapter adapter, ZenvonorOverclockingVFCurveProperty vfCurveProperty)
            : base(adapter, ZenvonorOverclockingType.OverclockingMode, _ctl_units_t.CTL_UNITS_NOT_APPLICABLE)
        {
            vfCurveProperty_ = vfCurveProperty;
        }
    }

    public partial class ZenvonorFanControlProperty
    {
        /// <summary>
        /// Only the fan's handle is kept, and Fan resolves it again on each access. The default is
        /// a whole table, while min, max and step are single entries.
        /// </summary>
        internal unsafe ZenvonorFanControlProperty(ZenvonorAdapter adapter, SimulatedFan fan)
            : base(_ctl_units_t.CTL_UNITS_PERCENT)
        {
            adapter_ = adapter;
            fanHandle_ = fan.Handle;
            default_ = ToEntries(fan.Default);
            min_ = ToEntry(fan.Min);
            max_ = ToEntry(fan.Max);
            step_ = ToEntry(fan.Step);
            // Custom because the value is a table of entries, not a single number.
            valueType_ = ZenvonorPropertyValueType.Custom;
        }

        private unsafe SimulatedFan Fan => SimulatedHandle.Resolve<SimulatedFan>(fanHandle_);

        /// <summary>
        /// Builds one wrapper per device fan, in the device's order.
        /// </summary>
        internal static ZenvonorFanControlProperty[] GetAllFans(ZenvonorAdapter adapter) =>
            adapter.Device.Fans.Select(f => new ZenvonorFanControlProperty(adapter, f)).ToArray();

        /// <summary>
        /// Reads the fan's current table on every call.
        /// </summary>
        private ZenvonorFanTableEntry[] GetFanSpeedTable() => ToEntries(Fan.Table);

        /// <summary>
        /// Entries are sent as temperature/speed pairs in the order given; a failing result is
        /// logged and thrown.
        /// </summary>
        private void SetFanSpeedTable(ZenvonorFanTableEntry[] table) =>
            NativeModule.ThrowIfFailed(Fan.SetTable(table.Select(e => (e.Temperature, e.Speed)).ToArray()), "SetFanSpeedTable", adapter_.Logger);

        /// <summary>
        /// Static and handle-based, so it resolves the fan itself from fanHandle and needs no
        /// wrapper instance.
        /// </summary>
        private static unsafe void RestoreDefaultFanSpeedTable(ZenvonorAdapter adapter, _ctl_fan_handle_t* fanHandle) =>
            NativeModule.ThrowIfFailed(SimulatedHandle.Resolve<SimulatedFan>(fanHandle).SetDefaultMode(), "SetFanDefaultMode", adapter.Logger);

        private bool IsFanTableMode() => Fan.TableMode;

        /// <summary>
        /// Copies temperature and speed field by field.
        /// </summary>
        private static ZenvonorFanTableEntry ToEntry((uint Temperature, int Speed) entry) => new() { Temperature = entry.Temperature, Speed = entry.Speed };

        private static ZenvonorFanTableEntry[] ToEntries((uint Temperature, int Speed)[] table) => table.Select(ToEntry).ToArray();
    }

    public partial class ZenvonorLed
    {
        /// <summary>
        /// Support, PWM and RGB flags are captured here; the on/off state is read and written
        /// through the handle at call time.
        /// </summary>
        internal unsafe ZenvonorLed(ZenvonorAdapter adapter, SimulatedLed led)
        {
            adapter_ = adapter;
            handle_ = led.Handle;
            isSupported_ = led.Supported;
            isPwm_ = led.Pwm;
            isRgb_ = led.Rgb;
        }

        private unsafe SimulatedLed Led => SimulatedHandle.Resolve<SimulatedLed>(handle_);

        public virtual ZenvonorLedState State
        {
            get => new ZenvonorLedState { IsOn = Led.On };
            // Only IsOn is taken from value.
            set => Led.On = value.IsOn;
        }

        /// <summary>
        /// Builds one wrapper per device LED, typed as IZenvonorLed.
        /// </summary>
        internal static IZenvonorLed[] GetAllLeds(ZenvonorAdapter adapter) =>
            adapter.Device.Leds.Select(l => (IZenvonorLed)new ZenvonorLed(adapter, l)).ToArray();
    }

    public partial class ZenvonorFirmwareProperties
    {
        /// <summary>
        /// name_ and version_ take the first and second parts of the device's Firmware tuple, and
        /// config_ stays default.
        /// </summary>
        internal ZenvonorFirmwareProperties(ZenvonorAdapter adapter)
        {
            (name_, version_) = adapter.Device.Firmware;
            config_ = default;
        }
    }

    /// <summary>Error-correcting memory: the state in force and the one requested for the next start.</summary>
    public class ZenvonorEcc
    {
        private readonly ZenvonorAdapter adapter_;

        internal ZenvonorEcc(LibModule module, ZenvonorAdapter adapter)
        {
            adapter_ = adapter;
        }

        public bool IsSupported => adapter_.Device.EccSupported;

        /// <summary>
        /// Creates two new wrappers on every read, State first and then Action.
        /// </summary>
        public ZenvonorEccProperty[] Properties =>
            [new ZenvonorEccProperty(adapter_, ZenvonorEccPropertyType.State), new ZenvonorEccProperty(adapter_, ZenvonorEccPropertyType.Action)];
    }

    /// <summary>
    /// EccPropertyType chooses which flag Value reads.
    /// </summary>
    public class ZenvonorEccProperty
    {
        private readonly ZenvonorAdapter adapter_;

        internal ZenvonorEccProperty(ZenvonorAdapter adapter, ZenvonorEccPropertyType type)
        {
            adapter_ = adapter;
            EccPropertyType = type;
        }

        public ZenvonorEccPropertyType EccPropertyType { get; }

        /// <summary>The state reads what is in force; writing requests the state for the next start.</summary>
        public bool Value
        {
            // State reads the ECC state in force; any other type reads the pending request.
            get => EccPropertyType == ZenvonorEccPropertyType.State ? adapter_.Device.EccEnabled : adapter_.Device.EccPending;
            // Either type writes the pending request through SetEccPending, so a write on the
            // State property does not change the value its getter returns.
            set => NativeModule.ThrowIfFailed(adapter_.Device.SetEccPending(value), "SetEccState", adapter_.Logger);
        }
    }

    public partial class ZenvonorPowerTelemetry
    {
        /// <summary>
        /// Takes one sample from the device and overwrites every field from it. Counters get unit
        /// NA, frequencies Hz, temperatures Degrees and the time stamp Us.
        /// </summary>
        internal void Update(ZenvonorAdapter adapter)
        {
            var t = adapter.Device.SampleTelemetry();
            GpuPowerLimited = t.PowerLimited;
            GpuTemperatureLimited = t.TemperatureLimited;
            TimeStamp = Unit(t.TimeStampUs, ZenvonorUnit.Us);
            GpuEnergyCounter = Unit(t.GpuEnergy, ZenvonorUnit.NA);
            GpuVoltage = Unit(t.GpuVoltage, ZenvonorUnit.NA);
            GpuCurrentClockFrequency = Unit(t.GpuFrequency, ZenvonorUnit.Hz);
            GpuCurrentTemperature = Unit(t.GpuTemperature, ZenvonorUnit.Degrees);
            GlobalActivityCounter = Unit(t.GlobalActivity, ZenvonorUnit.NA);
            RenderComputeActivityCounter = Unit(t.RenderActivity, ZenvonorUnit.NA);
            MediaActivityCounter = Unit(t.MediaActivity, ZenvonorUnit.NA);
            VramEnergyCounter = Unit(t.VramEnergy, ZenvonorUnit.NA);
            VramVoltage = Unit(t.VramVoltage, ZenvonorUnit.NA);
            VramCurrentClockFrequency = Unit(t.VramFrequency, ZenvonorUnit.Hz);
            VramCurrentEffectiveFrequency = Unit(t.VramEffectiveFrequency, ZenvonorUnit.Hz);
            VramReadBandwidthCounter = Unit(t.VramRead, ZenvonorUnit.NA);
            VramWriteBandwidthCounter = Unit(t.VramWrite, ZenvonorUnit.NA);
            VramCurrentTemperature = Unit(t.VramTemperature, ZenvonorUnit.Degrees);
            TotalCardEnergyCounter = Unit(t.CardEnergy, ZenvonorUnit.NA);
        }

        /// <summary>
        /// Every value built here is marked supported.
        /// </summary>
        private static ZenvonorUnitValue Unit(double value, ZenvonorUnit unit) => new() { Value = value, IsSupported = true, Unit = unit };
    }

    public partial class ZenvonorPCI
    {
        /// <summary>
        /// Resolves this object's own adapter handle on each access.
        /// </summary>
        private unsafe SimulatedAdapter Device => SimulatedHandle.Resolve<SimulatedAdapter>(handle_);

        /// <summary>
        /// Reads address including domain, maximum link speed and ReBAR state in one pass, then
        /// sets propertiesInitialized_.
        /// </summary>
        private void InitializeProperties()
        {
            var device = Device;
            var (domain, bus, dev, function) = device.PciAddress;
            address_ = new ZenvonorPCIAddress { Domain = domain, Bus = bus, Device = dev, Function = function };
            var max = device.PciMaxSpeed;
            maxSpeed_ = new ZenvonorPCISpeed { Generation = max.Generation, Lanes = max.Lanes, MaxBandwidth = max.Bandwidth };
            rebar_ = new ZenvonorPCIReBAR { Supported = device.ReBar.Supported, Enabled = device.ReBar.Enabled };
            propertiesInitialized_ = true;
        }

        /// <summary>
        /// Reads only the current link speed, apart from the fixed properties, then sets
        /// stateInitialized_.
        /// </summary>
        private void InitializeState()
        {
            var speed = Device.PciSpeed;
            configuredSpeed_ = new ZenvonorPCISpeed { Generation = speed.Generation, Lanes = speed.Lanes, MaxBandwidth = speed.Bandwidth };
            stateInitialized_ = true;
        }
    }

    public partial class ZenvonorPciELinkSpeedUpdate
    {
        /// <summary>
        /// Keeps the module, logger and adapter handle for later calls; the base gets no applicable
        /// unit.
        /// </summary>
        internal unsafe ZenvonorPciELinkSpeedUpdate(LibModule module, ILogger<Zenvonor> logger, _ctl_device_adapter_handle_t* handle)
            : base(_ctl_units_t.CTL_UNITS_NOT_APPLICABLE)
        {
            module_ = module;
            logger_ = logger;
            handle_ = handle;
        }
    }

    public partial class ZenvonorMemoryModule
    {
        /// <summary>
        /// Resolves the module's handle on each access.
        /// </summary>
        private unsafe SimulatedMemory Memory => SimulatedHandle.Resolve<SimulatedMemory>(handle_);

        /// <summary>Read once; null when the module gives none.</summary>
        public ZenvonorMemoryProperties? Properties
        {
            // The first read takes type, location, size, bus width and channel count from the
            // device and caches them. Later reads return the cached struct without going to the
            // device.
            get
            {
                if (!propertiesInitialized_)
                {
                    var memory = Memory;
                    properties_ = new ZenvonorMemoryProperties
                    {
                        Type = memory.Type,
                        Location = memory.Location,
                        PhysicalSizeInBytes = memory.PhysicalSize,
                        BusWidth = memory.BusWidth,
                        NumChannels = memory.Channels,
                    };
                    // Validity and initialisation are set together; null is returned only while
                    // isPropertiesValid_ is false.
                    isPropertiesValid_ = true;
                    propertiesInitialized_ = true;
                }
                return isPropertiesValid_ ? properties_ : null;
            }
        }

        /// <summary>
        /// Not cached: each read resolves the memory again and builds a new state.
        /// </summary>
        public ZenvonorMemoryState? State => new ZenvonorMemoryState { Free = Memory.Free, Size = Memory.Size };

        /// <summary>
        /// Also read at call time, with a separate resolve for each of the three fields.
        /// </summary>
        public ZenvonorMemoryBandwidth? Bandwidth =>
            new ZenvonorMemoryBandwidth { MaxBandwidth = Memory.MaxBandwidth, ReadCounter = Memory.ReadCounter, WriteCounter = Memory.WriteCounter };
    }
}
