/*
 * Keys for extra facts a device property can carry, such as executable names, per-app support and
 * units.
 */
namespace ZALSAREL.DeviceControl;

public enum DevicePropertyMetadata
{
    AppExeName,
    AppExeNames,
    PerAppSupport,
    Units
}
