using Windows.UI;

namespace ZALSAREL.App.Themes;

/// <summary>
/// A set of theme colours; the graphs take their line colour per metric provider from it.
/// </summary>
public interface ITheme
{
    Color? GraphAppLineColor { get; }
    Color? GraphCpuLineColor { get; }
    Color? GraphCpuMemoryLineColor { get; }
    Color? GraphGpuLineColor { get; }
    Color? GraphGpuMemoryLineColor { get; }
    Color? GraphGpuRenderLineColor { get; }
    Color? GraphGpuMediaLineColor { get; }
}
