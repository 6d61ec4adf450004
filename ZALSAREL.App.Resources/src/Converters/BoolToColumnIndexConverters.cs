/*
 * Holds several bool converters for layout. Icon strings, doubles and geometries are chosen by the
 * bound flag, while grid column index, row index and length values are chosen by a parameter that
 * names the element. Most of them treat a non-bool value as the false case or a fixed default. The
 * converters that take "not" compare it case-insensitively to flip the flag. The column, row and
 * length converters agree on one arrangement: child1 or "first" never moves or shrinks, while
 * child2 or "second" follows the flag.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System;

namespace ZALSAREL.App.Converters;

public class BoolToIconConverter : IValueConverter
{
    public string? TrueValue { get; set; }
    public string? FalseValue { get; set; }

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

        // String.Compare returns 0 only for an exact match ignoring case, so "NOT" inverts but
        // "not " or a null parameter does not.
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
}

public class BoolToDoubleConverter : IValueConverter
{
    public double TrueValue { get; set; }
    public double FalseValue { get; set; }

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

public class BoolToGeometryConverter : ValueConverter<bool, Microsoft.UI.Xaml.Media.Geometry?>
{
    protected override Microsoft.UI.Xaml.Media.Geometry? Convert(bool value, string parameter)
    {
        // Empty strings are treated like null here, so a blank TrueValue or FalseValue yields no
        // geometry instead of being parsed.
        string? selectedValue = value switch
        {
            true when !string.IsNullOrEmpty(TrueValue) => TrueValue,
            false when !string.IsNullOrEmpty(FalseValue) => FalseValue,
            _ => null
        };
        if (selectedValue is null)
        {
            return null;
        }
        // XamlBindingHelper.ConvertValue parses the string the way XAML parses a Geometry
        // attribute, so TrueValue and FalseValue hold path markup text.
        return (Microsoft.UI.Xaml.Media.Geometry)Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(Microsoft.UI.Xaml.Media.Geometry), selectedValue);
    }

    protected override bool ConvertBack(Microsoft.UI.Xaml.Media.Geometry value, string parameter)
    {
        throw new NotImplementedException();
    }
    public string? FalseValue { get; set; }
    public string? TrueValue { get; set; }
}

public class BoolToColumnIndexConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        bool flag;
        if (value is bool b)
        {
            flag = (bool)b;
        }
        else
        {
            return 0;
        }

        // A missing or non-string parameter becomes empty and falls to the default case.
        if (parameter is not string s)
            s = "";
        switch (s)
        {
            case string item when item.Equals("child1", StringComparison.OrdinalIgnoreCase):
                return 0;
            case string item when item.Equals("child2", StringComparison.OrdinalIgnoreCase):
                // With the flag true, child2 shares column 0 with child1; with it false, child2
                // moves to column 1. Together with the row converter, true stacks child2 under
                // child1 and false sets it beside.
                return flag ? 0 : 1;
            default:
                return 0;
        }
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}

public class BoolToRowIndexConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        bool flag;
        if (value is bool b)
        {
            flag = (bool)b;
        }
        else
        {
            return 0;
        }

        if (parameter is not string s)
            s = "";
        switch (s)
        {
            case string item when item.Equals("child1", StringComparison.OrdinalIgnoreCase):
                return 0;
            case string item when item.Equals("child2", StringComparison.OrdinalIgnoreCase):
                // True moves child2 to row 1, and false leaves it in row 0 while the column
                // converter shifts it to column 1.
                return flag ? 1 : 0;
            default:
                return 0;
        }
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}

public class BoolToGridLengthConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        bool flag;
        if (value is bool b)
        {
            flag = (bool)b;
        }
        else
        {
            // A non-bool value gives a 1-star size, the same as the untouched "first" track.
            return new GridLength(1, GridUnitType.Star);
        }

        if (parameter is not string s)
            s = "";
        switch (s)
        {
            case string item when item.Equals("first", StringComparison.OrdinalIgnoreCase):
                return new GridLength(1, GridUnitType.Star);
            case string item when item.Equals("second", StringComparison.OrdinalIgnoreCase):
                // True collapses the "second" track to 0 stars so "first" takes all the space, and
                // false splits the space 1:1 between them.
                return flag ? new GridLength(0, GridUnitType.Star) : new GridLength(1, GridUnitType.Star);
            default:
                return new GridLength(1, GridUnitType.Star);
        }
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}

public class BoolToIntConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // Maps true to 1 and false to 0; the direct cast expects a boxed bool.
        return (bool)value ? 1 : 0;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        // Nonzero maps back to true and zero to false, matching Convert.
        return (int)value != 0;
    }
}
