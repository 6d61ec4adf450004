/*
 * Maps a metric provider type to its graph line color from the assigned Theme. An unknown type, a
 * missing Theme or a null theme color all yield Transparent, and converting back throws.
 */
using System;

using Microsoft.UI;
using Windows.UI;

using ZALSAREL.App.Converters;
using ZALSAREL.PerformanceMetrics;

namespace ZALSAREL.App.Extensions.Performance.Metrics;

public sealed class ProviderTypeToColorConverter : ValueConverter<PerformanceMetricsProviderType, Color>
{
    public App.Themes.ITheme? Theme { get; set; }

    protected override Color Convert(PerformanceMetricsProviderType value, string parameter)
    {
        // The null-conditional makes every arm a nullable Color, so the trailing coalesce also
        // covers an unset Theme: Gpu with no Theme gives Transparent.
        return value switch
        {
            PerformanceMetricsProviderType.App => Theme?.GraphAppLineColor,
            PerformanceMetricsProviderType.Cpu => Theme?.GraphCpuLineColor,
            PerformanceMetricsProviderType.CpuMemory => Theme?.GraphCpuMemoryLineColor,
            PerformanceMetricsProviderType.Gpu => Theme?.GraphGpuLineColor,
            PerformanceMetricsProviderType.GpuMemory => Theme?.GraphGpuMemoryLineColor,
            PerformanceMetricsProviderType.GpuComputeRender => Theme?.GraphGpuRenderLineColor,
            PerformanceMetricsProviderType.GpuMedia => Theme?.GraphGpuMediaLineColor,
            _ => Colors.Transparent
        } ?? Colors.Transparent;
    }

    protected override PerformanceMetricsProviderType ConvertBack(Color value, string parameter)
    {
        throw new NotImplementedException();
    }
}
