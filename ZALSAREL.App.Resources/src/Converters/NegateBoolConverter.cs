/*
 * Flips a bool both ways; a non-bool arrives as false and becomes true.
 */
namespace ZALSAREL.App.Converters;

public class NegateBoolConverter : ValueConverter<bool, bool>
{
    protected override bool Convert(bool value, string parameter) => !value;

    protected override bool ConvertBack(bool value, string parameter) => !value;
}
