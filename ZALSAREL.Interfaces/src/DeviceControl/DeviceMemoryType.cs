/*
 * Memory technologies a device may report; the default value 0 is HBM, not Unknown.
 */
namespace ZALSAREL.DeviceControl;

public enum DeviceMemoryType
{
    Unknown = -1,
    HBM = 0,
    HBM2 = 1,
    DDR = 2,
    DDR3 = 3,
    DDR4 = 4,
    DDR5 = 5,
    LPDDR = 6,
    LPDDR2 = 7,
    LPDDR3 = 8,
    LPDDR4 = 9,
    LPDDR5 = 10,
    GDDR4 = 11,
    GDDR5 = 12,
    GDDR5X = 13,
    GDDR6 = 14,
    GDDR6X = 15,
    GDDR7 = 16,
    /// <summary>
    /// The numbers do not follow generation order: DDR2 is 17 and DDR2_FBDIMM is 18, after GDDR7 at
    /// 16, so comparing values does not rank types.
    /// </summary>
    DDR2 = 17,
    DDR2_FBDIMM = 18,
}
