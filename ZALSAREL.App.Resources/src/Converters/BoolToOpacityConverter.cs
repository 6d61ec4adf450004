/*
 * Shows or hides by opacity: true gives 1 and false gives 0, and a "not" parameter in any casing
 * swaps both directions.
 */
using System;
using ZALSAREL;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace ZALSAREL.App.Converters;

public class BoolToOpacityConverter : ValueConverter<bool, double>
{
    protected override double Convert(bool value, string parameter)
    {
        if (String.Compare(parameter, "not", ignoreCase: true) == 0)
        {
            value = !value;
        }

        return value ? 1d : 0d;
    }

    protected override bool ConvertBack(double value, string parameter)
    {
        // Only exactly 1.0 reads back as true, so a partial opacity such as 0.5 converts back to
        // false, or to true under "not".
        var convertedValue = (value == 1d);
        if (String.Compare(parameter, "not", ignoreCase: true) == 0)
        {
            convertedValue = !convertedValue;
        }

        return convertedValue;
    }
}
