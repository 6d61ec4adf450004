/*
 * Where device memory lives, in system memory or on the device; Unknown is -1, so the default
 * value 0 means System.
 */
namespace ZALSAREL.DeviceControl;

public enum DeviceMemoryLocation
{
    Unknown = -1,
    System = 0,
    Device = 1
}
