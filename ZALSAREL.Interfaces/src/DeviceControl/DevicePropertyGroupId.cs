/*
 * Identifiers for groups of device properties. Related groups share a high nibble: display groups
 * run 0x30 to 0x34, memory 0x80 to 0x83 and PCI 0xA0 to 0xA4, so value >> 4 gives the family, for
 * example 0x82 >> 4 = 8.
 */
namespace ZALSAREL.DeviceControl;

public enum DevicePropertyGroupId
{
    /// <summary>
    /// Invalid is -1, and no member is 0, so a default value matches no group.
    /// </summary>
    Invalid     = -1,

    Component   = 0x10,
    CPU         = 0x20,
    DisplayColor = 0x30,
    DisplayInfo = 0x31,
    DisplayGeneral = 0x32,
    DisplayPower = 0x33,
    DisplayCombine = 0x34,
    Fan         = 0x40,
    Feature     = 0x50,
    GPU         = 0x60,
    Led         = 0x70,
    MemoryBandwidth = 0x80,
    MemoryCharacteristics = 0x81,
    MemoryEcc = 0x82,
    MemorySize = 0x83,
    Overclocking = 0x90,
    PciAddress = 0xA0,
    PciMaxSpeed = 0xA1,
    PciConfiguredSpeed = 0xA2,
    PciELinkSpeed = 0xA3,
    PciReBar = 0xA4,
    Metrics = 0xB0,
    SharedMemory = 0xC0,
    VideoFeature = 0xD0,

    /// <summary>
    /// Mock sits at 0xFFF0, far above every other range, so it never shares a family with a real
    /// group.
    /// </summary>
    Mock        = 0x0FFF0
}
