/*
 * Names which control backend supplies graphics data; Null at 0 is the default.
 */
namespace ZALSAREL.DeviceControl.GPU;

public enum GraphicsControlType
{
    Null    = 0,
    CtlLib  = 1,
    Client  = 2,
    DeviceConfig = 3,
    Consolidated = 4
}
