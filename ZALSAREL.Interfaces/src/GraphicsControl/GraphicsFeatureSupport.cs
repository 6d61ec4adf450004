/*
 * Support levels that IsFeatureSupported compares against, with Supported or Enabled counting as
 * supported.
 */
namespace ZALSAREL.GraphicsControl;

public enum GraphicsFeatureSupport
{
    None = 0x0000,
    Supported = 0x0001,
    Enabled = 0x0002,
}
