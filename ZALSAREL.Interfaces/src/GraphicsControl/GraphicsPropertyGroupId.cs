/*
 * Identifies property groups. Because Invalid is -1, Adapter is 0 and each following member is one
 * higher, so Mock is 23.
 */
namespace ZALSAREL.GraphicsControl;

public enum GraphicsPropertyGroupId
{
    Invalid = -1,
    Adapter,
    DisplayColor,
    DisplayInfo,
    DisplayGeneral,
    DisplayPower,
    DisplayCombine,
    Ecc,
    Fan,
    Feature,
    Info,
    Led,
    MemoryBandwidth,
    MemoryCharacteristics,
    MemorySize,
    Overclocking,
    PciAddress,
    PciMaxSpeed,
    PciConfiguredSpeed,
    PciELinkSpeed,
    PciReBar,
    PowerTelemetry,
    SharedMemory,
    VideoFeature,
    Mock,
}
