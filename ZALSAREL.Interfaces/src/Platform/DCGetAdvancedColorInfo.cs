/*
 * Holds display color info whose value field packs four flags, each read through a bit-mask
 * property.
 */
namespace ZALSAREL.Platform;

public struct DCGetAdvancedColorInfo
{
    public DCDeviceInfoHeader header;
    public uint value;
    public DCColorEncoding colorEncoding;
    public int bitsPerColorChannel;

    /// <summary>
    /// For value 0x3, only the first two properties are true.
    /// </summary>
    public bool advancedColorSupported => (value & 0x1) == 0x1;
    public bool advancedColorEnabled => (value & 0x2) == 0x2;
    public bool wideColorEnforced => (value & 0x4) == 0x4;
    public bool advancedColorForceDisabled => (value & 0x8) == 0x8;
}
