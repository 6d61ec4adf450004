/*
 * Formats nullable DateTime and DateTimeOffset values as text, using the binding parameter as the
 * format string. Text is parsed back with the current culture. Null input gives null in both
 * directions, and unparsable text also gives null.
 */
using Microsoft.Windows.ApplicationModel.Resources;
using System;

namespace ZALSAREL.App.Converters;

public class DateTimeConverter : ValueConverter<DateTime?, string>
{
    protected override string Convert(DateTime? value, string parameter)
    {
        if (value is null)
        {
            return null;
        }

        // A null or empty parameter falls back to the general "G" format.
        return ((DateTime)value).ToString(parameter);
    }

    protected override DateTime? ConvertBack(string value, string parameter)
    {
        return DateTime.TryParse(value, out var result) ? result : null;
    }
}

public class DateTimeOffsetConverter : ValueConverter<DateTimeOffset?, string>
{
    protected override string Convert(DateTimeOffset? value, string parameter)
    {
        if (value is null)
        {
            return null;
        }

        return ((DateTimeOffset)value).ToString(parameter);
    }

    protected override DateTimeOffset? ConvertBack(string value, string parameter)
    {
        return DateTimeOffset.TryParse(value, out var result) ? result : null;
    }
}
