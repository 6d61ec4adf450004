/*
 * Returns TrueValue or FalseValue for a bool. Converting back uses == on object, so only the very
 * TrueValue reference maps back to true.
 */
namespace ZALSAREL.App.Converters;

public class BoolToObjectConverter : ValueConverter<bool, object?>
{
    protected override object? Convert(bool value, string parameter)
    {
        if (!value)
            return FalseValue;
        return TrueValue;
    }

    protected override bool ConvertBack(object? value, string parameter)
    {
        return value == TrueValue;
    }
    public object? FalseValue { get; set; }
    public object? TrueValue { get; set; }
}
