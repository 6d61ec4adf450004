// Stand-in for a display attached to the simulated graphics card (README, "Stand-ins"): its information and
// its general, colour, power and combined-display settings. Values written are kept; a value outside the
// display's range or a setting it does not support is refused with an error result.
namespace ZenvonorDevice;

public sealed unsafe class SimulatedDisplay
{
    /// <summary>The first display is the primary one; each further display stands to the right of the one before.</summary>
    public SimulatedDisplay(SimulatedAdapter adapter, int index)
    {
        Adapter = adapter;
        Index = index;
        Handle = SimulatedHandle.Create<_ctl_display_output_handle_t>(this);
    }

    public SimulatedAdapter Adapter { get; }
    public int Index { get; }
    public _ctl_display_output_handle_t* Handle { get; }

    // Information
    public uint Id => 0x1001 + (uint)Index;
    public string Name => Index == 0 ? "Simulated Monitor" : $"Simulated Monitor {Index + 1}";
    /// <summary>Bit 0 active, bit 1 primary, bit 2 laptop panel.</summary>
    public uint Characteristics => Index == 0 ? 0b011u : 0b001u;
    public string ConnectorType => "DisplayPort";
    /// <summary>Bit 0 HDCP, bit 1 4K, bit 2 HDR.</summary>
    public uint SupportedFeatures => 0b111;
    public uint EnabledFeatures => 0b011;
    public (int Width, int Height, int PosX, int PosY) Mode => (3840, 2160, 3840 * Index, 0);
    public (double Min, double Max) AvailableVrrRange => (48, 144);
    public (double Min, double Max) CurrentVrrRange => (48, 120);
    public bool Flipped => false;

    // General
    /// <summary>Bit per scaling type the display offers (the wrapper's UIScalingType order).</summary>
    public uint ScalingSupportedFlags => 0b11111;
    public int ScalingType { get; private set; }
    public SimulatedSetting CustomScalingX { get; } = new(100, 50, 100, 1, _ctl_units_t.CTL_UNITS_PERCENT);
    public SimulatedSetting CustomScalingY { get; } = new(100, 50, 100, 1, _ctl_units_t.CTL_UNITS_PERCENT);
    public bool VrrSupported => true;
    public bool VrrEnabled { get; private set; } = true;
    public (bool Supported, int Mode) QuantizationRange { get; private set; } = (true, 0);
    public (bool Supported, bool Enabled) TextContent { get; private set; } = (true, false);
    public (bool Supported, int Mode) Hdr10Plus { get; private set; } = (true, 0);

    public _ctl_result_t SetScalingType(int type)
    {
        if (type < 0 || type > 31 || (ScalingSupportedFlags & (1u << type)) == 0) return _ctl_result_t.CTL_RESULT_ERROR_INVALID_ARGUMENT;
        ScalingType = type;
        return _ctl_result_t.CTL_RESULT_SUCCESS;
    }

    public _ctl_result_t SetVrr(bool enable)
    {
        if (!VrrSupported) return _ctl_result_t.CTL_RESULT_ERROR_FEATURE_NOT_IMPLEMENTED;
        VrrEnabled = enable;
        return _ctl_result_t.CTL_RESULT_SUCCESS;
    }

    public _ctl_result_t SetQuantizationRange(int mode) => SetMode(QuantizationRange.Supported, mode, 2, m => QuantizationRange = (true, m));
    public _ctl_result_t SetTextContent(bool enabled) => SetMode(TextContent.Supported, enabled ? 1 : 0, 1, m => TextContent = (true, m == 1));
    public _ctl_result_t SetHdr10Plus(int mode) => SetMode(Hdr10Plus.Supported, mode, 2, m => Hdr10Plus = (true, m));

    // Colour, in the display's own ranges
    public SimulatedSetting Brightness { get; } = new(0, -500, 500, 1);
    public SimulatedSetting Contrast { get; } = new(0, -100, 100, 1);
    public SimulatedSetting Gamma { get; } = new(2.0, 0.1, 3.9, 0.001);
    public SimulatedSetting Hue { get; } = new(0, 0, 3600, 1);
    public SimulatedSetting Saturation { get; } = new(200, 0, 400, 1);
    /// <summary>Bit per colour depth (6, 8, 10, 12 bits per colour) and per pixel format (RGB, 4:2:0, 4:2:2, 4:4:4).</summary>
    public uint ColorDepthSupportedFlags => 0b0111;
    public uint PixelFormatSupportedFlags => 0b1011;
    public int ColorDepth { get; private set; } = 1;
    public int PixelFormat { get; private set; }

    public _ctl_result_t SetWireFormat(int pixelFormat, int colorDepth)
    {
        if ((PixelFormatSupportedFlags & (1u << pixelFormat)) == 0 || (ColorDepthSupportedFlags & (1u << colorDepth)) == 0)
            return _ctl_result_t.CTL_RESULT_ERROR_INVALID_ARGUMENT;
        (PixelFormat, ColorDepth) = (pixelFormat, colorDepth);
        return _ctl_result_t.CTL_RESULT_SUCCESS;
    }

    // Power
    public sealed class Dpst
    {
        public bool Supported = true;
        public SimulatedSetting Level = new(3, 1, 6, 1);
        public int Mode;
        public bool EpsmSupported = true;
        public bool EpsmEnabled;
    }

    public Dpst DpstAC { get; } = new() { EpsmSupported = false };
    public Dpst DpstDC { get; } = new();
    public (bool Supported, int Mode, int Version) Psr { get; private set; } = (true, 0, 2);
    public (bool Supported, bool Enabled) Lace { get; private set; } = (true, false);
    public (bool Supported, int Mode) Ubrr { get; private set; } = (true, 0);
    public (bool Supported, int Mode) Audio { get; private set; } = (true, 1);

    public Dpst GetDpst(_ctl_power_source_t source) => source == _ctl_power_source_t.CTL_POWER_SOURCE_AC ? DpstAC : DpstDC;

    public _ctl_result_t SetDpst(_ctl_power_source_t source, int mode, double level, bool epsm)
    {
        var dpst = GetDpst(source);
        if (!dpst.Supported || (epsm && !dpst.EpsmSupported)) return _ctl_result_t.CTL_RESULT_ERROR_FEATURE_NOT_IMPLEMENTED;
        var result = dpst.Level.Set(level);
        if (result != _ctl_result_t.CTL_RESULT_SUCCESS) return result;
        (dpst.Mode, dpst.EpsmEnabled) = (mode, epsm);
        return result;
    }

    public _ctl_result_t SetPsr(int mode) => SetMode(Psr.Supported, mode, 3, m => Psr = (true, m, Psr.Version));
    public _ctl_result_t SetLace(bool enabled) => SetMode(Lace.Supported, enabled ? 1 : 0, 1, m => Lace = (true, m == 1));
    public _ctl_result_t SetUbrr(int mode) => SetMode(Ubrr.Supported, mode, 1, m => Ubrr = (true, m));
    public _ctl_result_t SetAudio(int mode) => SetMode(Audio.Supported, mode, 1, m => Audio = (true, m));

    // Combined display
    public bool CombinedDisplaySupported => true;
    public bool CombinedDisplayEnabled { get; private set; }
    public int CombinedArrangement { get; private set; }

    public _ctl_result_t SetCombinedDisplay(bool enable, int arrangement)
    {
        if (!CombinedDisplaySupported) return _ctl_result_t.CTL_RESULT_ERROR_FEATURE_NOT_IMPLEMENTED;
        if (arrangement is < 0 or > 2) return _ctl_result_t.CTL_RESULT_ERROR_INVALID_ARGUMENT;
        (CombinedDisplayEnabled, CombinedArrangement) = (enable, arrangement);
        return _ctl_result_t.CTL_RESULT_SUCCESS;
    }

    private static _ctl_result_t SetMode(bool supported, int mode, int max, Action<int> apply)
    {
        if (!supported) return _ctl_result_t.CTL_RESULT_ERROR_FEATURE_NOT_IMPLEMENTED;
        if (mode < 0 || mode > max) return _ctl_result_t.CTL_RESULT_ERROR_OUT_OF_RANGE;
        apply(mode);
        return _ctl_result_t.CTL_RESULT_SUCCESS;
    }
}
