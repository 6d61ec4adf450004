/*
 * Named values a device property setting can take, from generic modes to filtering levels. The
 * default value 0 is Auto, not None, which is 18.
 */
namespace ZALSAREL.DeviceControl;

public enum DevicePropertyValueName
{
    Auto,
    Default,
    Disabled,
    On,
    Off,
    Manual,
    Override,
    Balanced,
    Performance,
    Quality,
    Compatibility,
    Filtering2x,
    Filtering3x,
    Filtering4x,
    Filtering8x,
    Filtering16x,
    FilterInteger,
    FilterNearestNeighbor,
    None,
    PerApp,
    Global,
    BatteryEfficiency,
    ForcedVSyncOff
}
