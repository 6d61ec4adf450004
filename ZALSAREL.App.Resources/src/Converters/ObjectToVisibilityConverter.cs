using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace ZALSAREL.App.Converters;

public class ObjectToVisibilityConverter : IValueConverter
{
    public bool LogicReverse { get; set; }

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // Only null counts as absent, so empty strings, zero and false still show. LogicReverse,
        // or the parameter "not" in any casing, swaps both results.
        var reverse = LogicReverse ^ (parameter is string s && string.Equals(s, "not", StringComparison.OrdinalIgnoreCase));
        if (value == null)
        {
            return (reverse ? Visibility.Visible : Visibility.Collapsed);
        }
        return (reverse ? Visibility.Collapsed : Visibility.Visible);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();
}
