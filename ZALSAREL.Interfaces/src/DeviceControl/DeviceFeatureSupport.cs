/*
 * How far a device feature is available: absent, supported, or supported and switched on; the
 * default is None.
 */
namespace ZALSAREL.DeviceControl;

public enum DeviceFeatureSupport
{
    None        = 0,
    Supported   = 1,
    Enabled     = 2
}
