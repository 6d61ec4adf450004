/*
 * Picks one of two brushes from a bound bool, and a "not" parameter in any casing inverts the
 * choice. A value that is not a bool falls back to FalseValue without the parameter being checked.
 */
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;

namespace ZALSAREL.App.Converters;

public class BoolToBrushConverter : IValueConverter
{
    public object? Convert(object value, Type targetType, object parameter, string language)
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

        if (!flag)
        {
            return FalseValue;
        }
        return TrueValue;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Each brush defaults to its own new SolidColorBrush, so an unset property still returns a
    /// brush rather than null.
    /// </summary>
    public Brush TrueValue { get; set; } = new SolidColorBrush();
    public Brush FalseValue { get; set; } = new SolidColorBrush();
}
