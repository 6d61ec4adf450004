
/*
 * Value-equal record pairing a ScalingModeItem with display text; IsSupported defaults to true.
 */
namespace ZALSAREL.App.Extensions.Display
{
    public record ScalingModeItemRecord(ScalingModeItem Mode, string DisplayText, bool IsSupported = true);
}
