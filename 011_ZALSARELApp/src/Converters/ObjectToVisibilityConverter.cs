using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace ZALSAREL.App.Converters;

public class ObjectToVisibilityConverter : IValueConverter
{
    public bool LogicReverse { get; set; }

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // Only null counts as absent, so empty strings, zero and false still show. LogicReverse
        // swaps both results.
        if (value == null)
        {
            return (LogicReverse ? Visibility.Visible : Visibility.Collapsed);
        }
        return (LogicReverse ? Visibility.Collapsed : Visibility.Visible);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();
}
