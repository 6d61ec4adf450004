/*
 * Value-equal record pairing an untyped method value with display text; IsSupported defaults to
 * true.
 */
namespace ZALSAREL.App.Extensions.Display
{
    public record ScalingMethodItemRecord(object MethodType, string DisplayText, bool IsSupported = true);
}
