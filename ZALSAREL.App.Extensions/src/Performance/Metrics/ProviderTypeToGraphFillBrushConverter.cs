using System;

using Microsoft.UI.Xaml.Media;

using ZALSAREL.App.Converters;
using ZALSAREL.PerformanceMetrics;

namespace ZALSAREL.App.Extensions.Performance.Metrics;

/// <summary>
/// Picks the fill brush for a graph from its provider type. There is no fill brush for GraphsApp.
/// </summary>
public sealed class ProviderTypeToGraphFillBrushConverter : ValueConverter<PerformanceMetricsProviderType, Brush>
{
    public Brush? GraphCpuFillBrush { get; set; }
    public Brush? GraphCpuMemoryFillBrush { get; set; }
    public Brush? GraphGpuFillBrush { get; set; }
    public Brush? GraphGpuMemoryFillBrush { get; set; }
    public Brush? GraphGpuRenderFillBrush { get; set; }
    public Brush? GraphGpuMediaFillBrush { get; set; }

    protected override Brush? Convert(PerformanceMetricsProviderType value, string parameter)
    {
        // App falls through to null along with unknown types, so the app graph is never
        // filled. Adding an app fill means adding both a property and a case here.
        return value switch
        {
            PerformanceMetricsProviderType.Cpu => GraphCpuFillBrush,
            PerformanceMetricsProviderType.CpuMemory => GraphCpuMemoryFillBrush,
            PerformanceMetricsProviderType.Gpu => GraphGpuFillBrush,
            PerformanceMetricsProviderType.GpuMemory => GraphGpuMemoryFillBrush,
            PerformanceMetricsProviderType.GpuComputeRender => GraphGpuRenderFillBrush,
            PerformanceMetricsProviderType.GpuMedia => GraphGpuMediaFillBrush,
            _ => null
        };
    }

    protected override PerformanceMetricsProviderType ConvertBack(Brush? value, string parameter)
    {
        throw new NotImplementedException();
    }
}
