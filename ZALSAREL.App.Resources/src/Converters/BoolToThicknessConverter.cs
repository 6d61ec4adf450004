/*
 * Picks the TrueValue or FalseValue thickness from a bound bool, and "not" in any casing flips the
 * choice. A non-bool value gives FalseValue.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace ZALSAREL.App.Converters;

public class BoolToThicknessConverter : IValueConverter
{
    /// <summary>
    /// Both default to a zero Thickness when unset, so an unset value adds no margin or padding.
    /// </summary>
    public Thickness TrueValue { get; set; }
    public Thickness FalseValue { get; set; }

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        bool flag;
        if (value is bool b)
        {
            flag = (bool)b;
        }
        else
        {
            return FalseValue;
        }

        if (parameter is string s && string.Compare(s, "not", StringComparison.OrdinalIgnoreCase) == 0)
        {
            flag = !flag;
        }

        return flag ? TrueValue : FalseValue;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
