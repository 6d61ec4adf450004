using ZALSAREL;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;

namespace ZALSAREL.App.Converters;

public class CollectionToPointCollectionConverter : ValueConverter<IReadOnlyList<object>, PointCollection>
{
    protected override PointCollection Convert(IReadOnlyList<object> value, string parameter)
    {
        var count = value.Count;

        var points = new PointCollection();
        // With 3 values the step is 0.5, giving x values of 0, 0.5 and 1.
        var step = 1d / (count - 1);
        var x = 0d;
        if (parameter == "invertY")
        {
            double yMin = double.MaxValue, yMax = double.MinValue;
            value.Select(System.Convert.ToDouble).ForEach(y =>
            {
                yMin = Math.Min(yMin, y);
                yMax = Math.Max(yMax, y);
            });
            value.Select(System.Convert.ToDouble).ForEach(y =>
            {
                // For values 2, 5 and 3 the range is 2 to 5, so y becomes 5, 2 and 4: the minimum
                // and maximum swap places and the range stays the same.
                y = yMax - (y - yMin);
                points.Add(new Point(x, y));
                x += step;
            });
        }
        else
        {
            value.Select(System.Convert.ToDouble).ForEach(y =>
            {
                points.Add(new Point(x, y));
                x += step;
            });
        }
        return points;
    }

    protected override IReadOnlyList<object> ConvertBack(PointCollection value, string parameter)
    {
        throw new NotImplementedException();
    }
}
