/*
 * Chooses between two Stretch modes by a bound bool and maps a Stretch back by equality with
 * TrueValue. A value of the wrong type yields null in either direction.
 */
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;

namespace ZALSAREL.App.Converters;

public class BoolToStretchConverter : IValueConverter
{
    public Stretch TrueValue { get; set; }
    public Stretch FalseValue { get; set; }

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is bool v)
        {
            return v ? TrueValue : FalseValue;
        }

        return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        if (value is Stretch s)
        {
            return s == TrueValue;
        }

        return null;
    }
}
