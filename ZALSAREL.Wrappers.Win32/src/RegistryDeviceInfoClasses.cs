/*
 * Device classes the wrapper can report, with -1 meaning invalid.
 */
namespace ZALSAREL.Wrappers.Win32;

public enum RegistryDeviceInfoClasses : int
{
    Invalid = -1,
    DisplayAdapter = 0,
}
