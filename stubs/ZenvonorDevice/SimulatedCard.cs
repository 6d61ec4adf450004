// Stand-in for the graphics card and its control library (README, "Stand-ins"): one simulated adapter with
// two displays. Values written are kept and read back; ranges and support flags belong to the card, and a
// value outside its range is refused with an error result, as a driver would. Not the real card or library.
using System.Runtime.InteropServices;

namespace ZenvonorDevice;

/// <summary>Handles given to the wrapper are pinned references to the simulated objects.</summary>
public static unsafe class SimulatedHandle
{
    public static T* Create<T>(object target) where T : unmanaged => (T*)GCHandle.ToIntPtr(GCHandle.Alloc(target));

    public static TObject Resolve<TObject>(void* handle) where TObject : class =>
        handle == null ? throw new ArgumentNullException(nameof(handle)) : (TObject)GCHandle.FromIntPtr((nint)handle).Target!;
}

/// <summary>A settable value with the range, default and support flag the card reports.</summary>
public sealed class SimulatedSetting(double value, double min, double max, double step, _ctl_units_t unit = _ctl_units_t.CTL_UNITS_NOT_APPLICABLE, bool supported = true)
{
    public double Value { get; private set; } = value;
    public double Default { get; } = value;
    public double Min { get; } = min;
    public double Max { get; } = max;
    public double Step { get; } = step;
    public _ctl_units_t Unit { get; } = unit;
    public bool Supported { get; } = supported;
    public bool Enabled { get; set; } = true;

    public _ctl_result_t Set(double value)
    {
        if (!Supported) return _ctl_result_t.CTL_RESULT_ERROR_FEATURE_NOT_IMPLEMENTED;
        if (double.IsNaN(value) || value < Min || value > Max) return _ctl_result_t.CTL_RESULT_ERROR_OUT_OF_RANGE;
        Value = value;
        return _ctl_result_t.CTL_RESULT_SUCCESS;
    }

    public void Reset() => Value = Default;
}

/// <summary>The control library: opening it finds the one simulated card.</summary>
public sealed class SimulatedControlLibrary
{
    private SimulatedControlLibrary(uint initFlags)
    {
        InitFlags = initFlags;
        Adapters = [new SimulatedAdapter()];
    }

    public uint InitFlags { get; }
    public SimulatedAdapter[] Adapters { get; }

    /// <summary>The adapters of the library this process opened last; the process uses them from then on.</summary>
    public static SimulatedAdapter[] OpenedAdapters { get; private set; } = [];

    /// <summary>
    /// Each call builds a new adapter, so values written through an earlier library are lost and
    /// its telemetry clock restarts, whereas a real card keeps its settings in the driver.
    /// OpenedAdapters, which the GPU Engine counters read, then names the new adapter.
    /// </summary>
    public static SimulatedControlLibrary Open(uint initFlags)
    {
        var library = new SimulatedControlLibrary(initFlags);
        OpenedAdapters = library.Adapters;
        return library;
    }
}

public sealed unsafe class SimulatedAdapter
{
    private readonly DateTime started_ = DateTime.UtcNow;

    public SimulatedAdapter()
    {
        Handle = SimulatedHandle.Create<_ctl_device_adapter_handle_t>(this);
        Displays = [new SimulatedDisplay(this, 0), new SimulatedDisplay(this, 1)];
        Fans = [new SimulatedFan()];
        Leds = [new SimulatedLed(true, true, false), new SimulatedLed(true, false, true)];
        Memory = [new SimulatedMemory()];
    }

    public _ctl_device_adapter_handle_t* Handle { get; }
    public string Name => "Simulated Graphics Adapter";
    public uint LuidLowPart => 0x0001A2B4;
    public int LuidHighPart => 0;
    public bool IsIntegrated => false;
    public (uint Domain, uint Bus, uint Device, uint Function) PciAddress => (0, 3, 0, 0);
    public (uint Vendor, uint Device, uint Revision, uint SubSys, uint SubSysVendor) PciIds => (0x8086, 0x56A0, 0x08, 0x10201EF7, 0x1EF7);
    public (uint EUsPerSubSlice, uint SubSlicesPerSlice, uint Slices, uint XeCores) Topology => (16, 4, 8, 32);
    public uint FrequencyMHz => 2400;
    public Version DriverVersion => new(32, 0, 101, 6000);
    public Version FirmwareVersion => new(1, 2, 3);
    public (string Name, string Version) Firmware => ("GFX", "DG02_1.3236");
    public (int Generation, int Lanes, long Bandwidth) PciMaxSpeed => (4, 16, 31_500_000_000);
    public (int Generation, int Lanes, long Bandwidth) PciSpeed => (4, 8, 15_750_000_000);
    public (bool Supported, bool Enabled) ReBar => (true, true);

    public SimulatedDisplay[] Displays { get; }
    public SimulatedFan[] Fans { get; }
    public SimulatedLed[] Leds { get; }
    public SimulatedMemory[] Memory { get; }

    public bool EccSupported => true;
    public bool EccEnabled { get; private set; }
    public bool EccPending { get; private set; }

    /// <summary>
    /// Only the pending flag changes and EccEnabled stays false, whereas a real card applies a
    /// pending ECC change at its next restart.
    /// </summary>
    public _ctl_result_t SetEccPending(bool enable)
    {
        EccPending = enable;
        return _ctl_result_t.CTL_RESULT_SUCCESS;
    }

    /// <summary>
    /// Overclocking items by the wrapper's overclocking type number: each item sits under the type
    /// that the graphics control maps to the property it is.
    /// </summary>
    public Dictionary<int, SimulatedSetting> Overclocking { get; } = new()
    {
        [9] = new(0, 0, 1, 1),                                             // overclocking mode
        [0] = new(0, -100, 200, 1, _ctl_units_t.CTL_UNITS_HERTZ),          // frequency offset
        [2] = new(0, 0, 100, 1, _ctl_units_t.CTL_UNITS_PERCENT),           // performance boost
        [1] = new(0, 0, 100, 1),                                           // voltage offset
        [3] = new(190, 95, 228, 1),                                        // power limit
        [4] = new(95, 70, 100, 1, _ctl_units_t.CTL_UNITS_DEGREES),         // GPU temperature limit
        [8] = new(16000, 14000, 16000, 100, _ctl_units_t.CTL_UNITS_MEGABITS_PER_SECOND), // memory speed limit
        [10] = new(0, 0, 1, 1),                                            // reset: writing it restores every item's default
    };

    public _ctl_result_t SetOverclocking(int type, double value)
    {
        if (type != 10) return Overclocking[type].Set(value);
        ResetOverclocking();
        return _ctl_result_t.CTL_RESULT_SUCCESS;
    }

    public bool OverclockWaiver { get; private set; }
    public void SetOverclockWaiver() => OverclockWaiver = true;

    public (uint Voltage, uint Frequency)[] VfCurve(_ctl_vf_curve_type_t type) => type == _ctl_vf_curve_type_t.CTL_VF_CURVE_TYPE_LIVE ? liveCurve_.ToArray() : StockCurve.ToArray();
    private static readonly (uint Voltage, uint Frequency)[] StockCurve = [(700, 1000), (800, 1600), (900, 2000), (1000, 2400)];
    private (uint Voltage, uint Frequency)[] liveCurve_ = StockCurve.ToArray();

    public _ctl_result_t SetVfCurve((uint Voltage, uint Frequency)[] points)
    {
        if (points.Length != StockCurve.Length || points.Any(p => p.Voltage is < 600 or > 1100 || p.Frequency is < 300 or > 2800))
            return _ctl_result_t.CTL_RESULT_ERROR_OUT_OF_RANGE;
        liveCurve_ = points.ToArray();
        return _ctl_result_t.CTL_RESULT_SUCCESS;
    }

    public void ResetOverclocking()
    {
        foreach (var item in Overclocking.Values) item.Reset();
        liveCurve_ = StockCurve.ToArray();
    }

    /// <summary>3D features by feature number; app profiles and endurance gaming are per application.</summary>
    public Dictionary<_ctl_3d_feature_t, SimulatedSetting> Features3D { get; } = new()
    {
        [_ctl_3d_feature_t.CTL_3D_FEATURE_FRAME_LIMIT] = new(0, 0, 300, 1, _ctl_units_t.CTL_UNITS_FRAMES_PER_SECOND),
        [_ctl_3d_feature_t.CTL_3D_FEATURE_ANISOTROPIC] = new(0, 0, 16, 2),
        [_ctl_3d_feature_t.CTL_3D_FEATURE_LOW_LATENCY] = new(0, 0, 2, 1),
        [_ctl_3d_feature_t.CTL_3D_FEATURE_ENDURANCE_GAMING] = new(0, 0, 0x0202, 1), // control in the low byte, mode in the next
        [_ctl_3d_feature_t.CTL_3D_FEATURE_APP_PROFILES] = new(0, 0, 3, 1),
        [_ctl_3d_feature_t.CTL_3D_FEATURE_CMAA] = new(0, 0, 1, 1, supported: false),
    };

    private readonly Dictionary<(string App, _ctl_3d_feature_t Feature), uint> appValues_ = new();

    public _ctl_result_t GetSet3DFeature(_ctl_3d_feature_getset_t* data)
    {
        if (!Features3D.TryGetValue(data->FeatureType, out var setting))
            return _ctl_result_t.CTL_RESULT_ERROR_INVALID_ARGUMENT;
        if (!setting.Supported)
            return _ctl_result_t.CTL_RESULT_ERROR_FEATURE_NOT_IMPLEMENTED;
        string app = data->ApplicationName == null ? "" : new string(data->ApplicationName, 0, data->ApplicationNameLength);
        if (data->Set)
        {
            if (data->Value < setting.Min || data->Value > setting.Max) return _ctl_result_t.CTL_RESULT_ERROR_OUT_OF_RANGE;
            if (app.Length == 0) setting.Set(data->Value); else appValues_[(app, data->FeatureType)] = data->Value;
        }
        else
        {
            data->Value = app.Length != 0 && appValues_.TryGetValue((app, data->FeatureType), out var v) ? v : (uint)setting.Value;
        }
        return _ctl_result_t.CTL_RESULT_SUCCESS;
    }

    public bool RetroScalingSupported => true;
    public SimulatedSetting RetroScaling { get; } = new(0, 0, 2, 1) { Enabled = false };

    /// <summary>Video features by the wrapper's video feature type number.</summary>
    public Dictionary<int, SimulatedSetting> VideoFeatures { get; } = new()
    {
        [0] = new(0, 0, 1, 1),      // noise reduction
        [1] = new(50, 0, 100, 1),   // sharpness
        [2] = new(0, 0, 1, 1),      // skin tone enhancement
        [3] = new(0, 0, 1, 1),      // contrast enhancement
    };

    /// <summary>Power and load figures that move with time since the card was opened.</summary>
    public SimulatedTelemetry SampleTelemetry()
    {
        // Not measured: load follows 0.5 + 0.4·sin(t/3), cycling about every 18.8 s between 0.1
        // and 0.9, so the GPU clock runs from 510 to 2190 MHz plus the frequency offset.
        // PowerLimited is set above 0.85, and TemperatureLimited needs 35 + 45·load at or above
        // the limit, which load never reaches at the default 95 and reaches from about 0.78 at the
        // lowest allowed 70.
        double t = (DateTime.UtcNow - started_).TotalSeconds;
        double load = 0.5 + 0.4 * Math.Sin(t / 3);
        return new SimulatedTelemetry
        {
            TimeStampUs = t * 1_000_000,
            GpuEnergy = t * (60 + 120 * load),
            GpuVoltage = 0.7 + 0.35 * load,
            GpuFrequency = 300 + (FrequencyMHz - 300) * load + Overclocking[0].Value,
            GpuTemperature = 35 + 45 * load,
            GlobalActivity = t * load,
            RenderActivity = t * load * 0.9,
            MediaActivity = t * load * 0.1,
            VramEnergy = t * 20 * load,
            VramVoltage = 1.35,
            VramFrequency = 2000,
            VramEffectiveFrequency = 16000,
            VramRead = t * 1e9 * load,
            VramWrite = t * 4e8 * load,
            VramTemperature = 40 + 30 * load,
            CardEnergy = t * (90 + 130 * load),
            PowerLimited = load > 0.85,
            TemperatureLimited = 35 + 45 * load >= Overclocking[4].Value,
        };
    }
}

public sealed class SimulatedTelemetry
{
    public double TimeStampUs, GpuEnergy, GpuVoltage, GpuFrequency, GpuTemperature, GlobalActivity, RenderActivity, MediaActivity;
    public double VramEnergy, VramVoltage, VramFrequency, VramEffectiveFrequency, VramRead, VramWrite, VramTemperature, CardEnergy;
    public bool PowerLimited, TemperatureLimited;
}

public sealed unsafe class SimulatedFan
{
    private static readonly (uint Temperature, int Speed)[] DefaultTable = [(30, 20), (50, 35), (70, 60), (90, 100)];

    public SimulatedFan() => Handle = SimulatedHandle.Create<_ctl_fan_handle_t>(this);

    public _ctl_fan_handle_t* Handle { get; }
    public (uint Temperature, int Speed) Min => (0, 0);
    public (uint Temperature, int Speed) Max => (100, 100);
    public (uint Temperature, int Speed) Step => (1, 1);
    public (uint Temperature, int Speed)[] Default => DefaultTable.ToArray();
    public (uint Temperature, int Speed)[] Table { get; private set; } = DefaultTable.ToArray();
    public bool TableMode { get; private set; }

    public _ctl_result_t SetTable((uint Temperature, int Speed)[] table)
    {
        if (table.Length == 0 || table.Any(e => e.Temperature > Max.Temperature || e.Speed < Min.Speed || e.Speed > Max.Speed))
            return _ctl_result_t.CTL_RESULT_ERROR_OUT_OF_RANGE;
        Table = table.ToArray();
        TableMode = true;
        return _ctl_result_t.CTL_RESULT_SUCCESS;
    }

    public _ctl_result_t SetDefaultMode()
    {
        Table = DefaultTable.ToArray();
        TableMode = false;
        return _ctl_result_t.CTL_RESULT_SUCCESS;
    }
}

public sealed unsafe class SimulatedLed
{
    public SimulatedLed(bool supported, bool pwm, bool rgb)
    {
        Handle = SimulatedHandle.Create<_ctl_led_handle_t>(this);
        (Supported, Pwm, Rgb) = (supported, pwm, rgb);
    }

    public _ctl_led_handle_t* Handle { get; }
    public bool Supported { get; }
    public bool Pwm { get; }
    public bool Rgb { get; }
    public bool On { get; set; } = true;
}

public sealed unsafe class SimulatedMemory
{
    private readonly DateTime started_ = DateTime.UtcNow;

    public SimulatedMemory() => Handle = SimulatedHandle.Create<_ctl_mem_handle_t>(this);

    public _ctl_mem_handle_t* Handle { get; }
    public string Type => "GDDR6";
    public string Location => "Device";
    public ulong PhysicalSize => 16UL << 30;
    public int BusWidth => 256;
    public int Channels => 8;
    public ulong Size => PhysicalSize - (256UL << 20);
    /// <summary>
    /// Not measured: free memory swings on a sine with a period of about 31 s, between the full
    /// Size and 4 GiB below it.
    /// </summary>
    public ulong Free => Size - (ulong)((1 + Math.Sin((DateTime.UtcNow - started_).TotalSeconds / 5)) * (2UL << 30));
    public ulong MaxBandwidth => 512_000_000_000;
    /// <summary>
    /// Both counters grow at a fixed rate from the time the object was made, 3e9 per second for
    /// reads and 1e9 for writes.
    /// </summary>
    public ulong ReadCounter => (ulong)((DateTime.UtcNow - started_).TotalSeconds * 3e9);
    public ulong WriteCounter => (ulong)((DateTime.UtcNow - started_).TotalSeconds * 1e9);
}
