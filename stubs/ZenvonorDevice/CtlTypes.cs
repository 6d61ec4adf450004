// Stand-in for the graphics card's control library (README, "Stand-ins"): the handle, result, unit and
// feature types that the wrapper in ZALSAREL.Wrappers.ZENVONOR passes to the library. Written from the wrapper's use of them;
// numeric values are this simulation's own.
using System.Runtime.InteropServices;

public struct _ctl_device_adapter_handle_t { }
public struct _ctl_display_output_handle_t { }
public struct _ctl_fan_handle_t { }
public struct _ctl_led_handle_t { }
public struct _ctl_mem_handle_t { }

/// <summary>Results: up to 0xFFFF is success, anything above it an error.</summary>
public enum _ctl_result_t : uint
{
    CTL_RESULT_SUCCESS = 0,
    CTL_RESULT_ERROR_INVALID_ARGUMENT = 0x40000001,
    CTL_RESULT_ERROR_UNSUPPORTED_VERSION = 0x40000002,
    CTL_RESULT_ERROR_FEATURE_NOT_IMPLEMENTED = 0x40000003,
    CTL_RESULT_ERROR_INVALID_HANDLE = 0x40000004,
    CTL_RESULT_ERROR_OUT_OF_RANGE = 0x40000005,
}

/// <summary>Same order as the wrapper's ZenvonorUnit.</summary>
public enum _ctl_units_t
{
    CTL_UNITS_B_21AB, CTL_UNITS_MILLISECONDS, CTL_UNITS_MEGABITS, CTL_UNITS_DECIBEL, CTL_UNITS_PERCENT,
    CTL_UNITS_KILOBITS_PER_SECOND, CTL_UNITS_MEGABITS_PER_SECOND, CTL_UNITS_FRAMES_PER_SECOND, CTL_UNITS_HERTZ,
    CTL_UNITS_DEGREES, CTL_UNITS_MICROSECONDS, CTL_UNITS_MEGABYTES, CTL_UNITS_B_21AD, CTL_UNITS_NOT_APPLICABLE,
    CTL_UNITS_UNKNOWN,
}

public enum _ctl_property_value_type_t
{
    CTL_PROPERTY_VALUE_TYPE_BOOL, CTL_PROPERTY_VALUE_TYPE_INT8, CTL_PROPERTY_VALUE_TYPE_UINT8,
    CTL_PROPERTY_VALUE_TYPE_INT16, CTL_PROPERTY_VALUE_TYPE_UINT16, CTL_PROPERTY_VALUE_TYPE_INT32,
    CTL_PROPERTY_VALUE_TYPE_UINT32, CTL_PROPERTY_VALUE_TYPE_DOUBLE,
}

public enum _ctl_power_source_t { CTL_POWER_SOURCE_AC, CTL_POWER_SOURCE_DC }

/// <summary>3D features; the wrapper casts these to its ZenvonorAdapterFeatureType.</summary>
public enum _ctl_3d_feature_t
{
    CTL_3D_FEATURE_FRAME_PACING, CTL_3D_FEATURE_ENDURANCE_GAMING, CTL_3D_FEATURE_FRAME_LIMIT,
    CTL_3D_FEATURE_ANISOTROPIC, CTL_3D_FEATURE_CMAA, CTL_3D_FEATURE_APP_PROFILES,
    CTL_3D_FEATURE_ADAPTIVE_TESSELLATION, CTL_3D_FEATURE_SHARPENING_FILTER, CTL_3D_FEATURE_LOW_LATENCY,
}

public enum _ctl_vf_curve_type_t { CTL_VF_CURVE_TYPE_STOCK, CTL_VF_CURVE_TYPE_LIVE }

/// <summary>One get or set request for a 3D feature, optionally for one application.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct _ctl_3d_feature_getset_t
{
    public _ctl_3d_feature_t FeatureType;
    public sbyte* ApplicationName;
    public byte ApplicationNameLength;
    public bool Set;
    public uint Value;
}

/// <summary>A property as the library stores it; the wrapper writes the enable flag at its start.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct _ctl_property_t
{
    public bool Enable;
    public double Value;
}
