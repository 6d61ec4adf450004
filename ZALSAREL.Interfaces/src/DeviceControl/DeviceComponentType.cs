/*
 * Kinds of device component; Invalid is -1 and Null is 0, so a default value reads as Null rather
 * than as a real kind.
 */
namespace ZALSAREL.DeviceControl;

public enum DeviceComponentType
{
    Invalid     = -1,
    Null        =  0,
    CPU         =  1,
    GPU         =  2,
    Display     =  3,
    Memory      =  4
}
