/*
 * Lists the graphics control types, numbered by declaration order from Null (0) to DeviceConfig
 * (3).
 */
namespace ZALSAREL.GraphicsControl;

public enum GraphicsControlType
{
    Null,
    CtlLib,
    Client,
    DeviceConfig,
}
