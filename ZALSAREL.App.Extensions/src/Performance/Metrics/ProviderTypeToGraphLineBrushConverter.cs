/*
 * Maps a metric provider type to the line brush set on its matching property. Unlike the fill
 * converter, App has its own entry here, so every listed provider type can draw a line.
 */
using System;

using Microsoft.UI.Xaml.Media;

using ZALSAREL.App.Converters;
using ZALSAREL.PerformanceMetrics;

namespace ZALSAREL.App.Extensions.Performance.Metrics;

public sealed class ProviderTypeToGraphLineBrushConverter : ValueConverter<PerformanceMetricsProviderType, Brush>
{
    public Brush? GraphAppLineBrush { get; set; }
    public Brush? GraphCpuLineBrush { get; set; }
    public Brush? GraphCpuMemoryLineBrush { get; set; }
    public Brush? GraphGpuLineBrush { get; set; }
    public Brush? GraphGpuMemoryLineBrush { get; set; }
    public Brush? GraphGpuRenderLineBrush { get; set; }
    public Brush? GraphGpuMediaLineBrush { get; set; }

    protected override Brush? Convert(PerformanceMetricsProviderType value, string parameter)
    {
        // Null comes back both for unlisted types and for listed types whose brush property was
        // never set, so a missing line can mean either case.
        return value switch
        {
            PerformanceMetricsProviderType.App => GraphAppLineBrush,
            PerformanceMetricsProviderType.Cpu => GraphCpuLineBrush,
            PerformanceMetricsProviderType.CpuMemory => GraphCpuMemoryLineBrush,
            PerformanceMetricsProviderType.Gpu => GraphGpuLineBrush,
            PerformanceMetricsProviderType.GpuMemory => GraphGpuMemoryLineBrush,
            PerformanceMetricsProviderType.GpuComputeRender => GraphGpuRenderLineBrush,
            PerformanceMetricsProviderType.GpuMedia => GraphGpuMediaLineBrush,
            _ => null
        };
    }

    /// <summary>
    /// Only one-way use works: any binding that writes a brush back hits this exception.
    /// </summary>
    protected override PerformanceMetricsProviderType ConvertBack(Brush? value, string parameter)
    {
        throw new NotImplementedException();
    }
}
