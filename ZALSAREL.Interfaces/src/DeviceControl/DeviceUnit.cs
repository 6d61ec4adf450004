/*
 * Measurement units for device values. Undefined is -1, so Hz is 0; Min and Max alias Hz and
 * Multiple, so the defined units run from 0 to 17.
 */
namespace ZALSAREL.DeviceControl;

public enum DeviceUnit
{
    Undefined = -1,
    Hz,
    MHz,
    GTs,
    MTs,
    Volts,
    MilliVolts,
    Watts,
    MilliWatts,
    Celsius,
    Joules,
    Seconds,
    Bytes,
    Bps,
    MBps,
    Gbps,
    Rpm,
    Percent,
    Multiple,
    Min = Hz,
    Max = Multiple
}
