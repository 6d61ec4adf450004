/*
 * Chooses the icon template for each metric element: the GPU command rate metric gets
 * RectanglesTemplate and every other metric gets EllipseTemplate.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

using ZALSAREL.PerformanceMetrics;

namespace ZALSAREL.App.Extensions.Performance.Metrics;

public class GraphIconTemplateSelector : DataTemplateSelector
{
    public DataTemplate? EllipseTemplate { get; set; }
    public DataTemplate? RectanglesTemplate { get; set; }

    protected override DataTemplate? SelectTemplateCore(object item, DependencyObject container)
    {
        // Items that are not metric view models go to the base selector; a chosen template
        // property left unset returns null.
        if (item is not PerformanceMetricsElementViewModel element)
        {
            return base.SelectTemplateCore(item, container);
        }

        DataTemplate? result;

        var id = element.QueryElement.MetricId;
        if (id == PerformanceMetricsId.GpuCommandRate)
        {
            result = RectanglesTemplate;
        }
        else
        {
            result = EllipseTemplate;
        }

        return result;
    }
}
