/*
 * Turns a bool into Visible or Collapsed and back, and a "not" parameter in any casing inverts
 * both directions.
 */
using Microsoft.UI.Xaml;
using System;

namespace ZALSAREL.App.Converters;

public class BoolToVisibilityConverter : ValueConverter<bool, Visibility>
{
    protected override Visibility Convert(bool value, string parameter)
    {
        // String.Compare ranks a null parameter below "not", so a missing parameter never inverts.
        if (String.Compare(parameter, "not", ignoreCase: true) == 0)
        {
            value = !value;
        }

        return value ? Visibility.Visible : Visibility.Collapsed;
    }

    protected override bool ConvertBack(Visibility value, string parameter)
    {
        var convertedValue = (value == Visibility.Visible);
        if (String.Compare(parameter, "not", ignoreCase: true) == 0)
        {
            convertedValue = !convertedValue;
        }

        return convertedValue;
    }
}
