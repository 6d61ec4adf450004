/*
 * Reports whether a collection has any items, giving false for null or empty input. The answer
 * flips when the parameter is "not" in any casing.
 */
using ZALSAREL;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections;
using System.Collections.Generic;

namespace ZALSAREL.App.Converters;

public class CollectionToBoolConverter : ValueConverter<ICollection, bool>
{
    protected override bool Convert(ICollection value, string parameter)
    {
        // Only Count is read, so the items are never enumerated.
        var convertedValue = value != null && value.Count > 0;
        if (String.Compare(parameter, "not", ignoreCase: true) == 0)
        {
            convertedValue = !convertedValue;
        }

        return convertedValue;
    }

    protected override ICollection ConvertBack(bool value, string parameter)
    {
        return (ICollection)DependencyProperty.UnsetValue;
    }
}
