/*
 * Three of these classes derive from BaseUserSettingsData, and each Reset puts every flag back to
 * its start value. GPUInfoExpanders and PerformanceMetricsExpanderStateData are plain parts held
 * inside other settings: the settings page's dictionary and the performance metrics settings.
 */
namespace ZALSAREL.Settings;

// Expanded or collapsed state of page sections; every section starts expanded.

[Serializable]
public class ProfileExpanderStateData : BaseUserSettingsData
{
    public bool General { get; set; } = true;
    public bool Led { get; set; } = true;
    public bool PostProcessing { get; set; } = true;
    public bool FrameDelivery { get; set; } = true;
    /// <summary>
    /// The underscore is needed because a C# identifier cannot start with a digit.
    /// </summary>
    public bool _3DRendering { get; set; } = true;

    /// <summary>
    /// The chained assignment sets all five flags to true in one statement.
    /// </summary>
    public override void Reset() => General = Led = PostProcessing = FrameDelivery = _3DRendering = true;
}

[Serializable]
public class ProcessingPageExpanderStateData : BaseUserSettingsData
{
    public bool OptimizationExpandedState { get; set; } = true;

    public override void Reset() => OptimizationExpandedState = true;
}

[Serializable]
public class GPUInfoExpanders
{
    public bool HwInformationExpander { get; set; } = true;
    public bool SwInformationExpander { get; set; } = true;
}

[Serializable]
public class SettingsPageExpanderStateData : BaseUserSettingsData
{
    /// <summary>
    /// Keyed by adapter id.
    /// </summary>
    public Dictionary<long, GPUInfoExpanders> GpuInfoExpanderState { get; init; } = new();
    public bool CpuInformationExpanderState { get; set; } = true;

    public override void Reset()
    {
        // Reset removes every adapter's entry rather than setting its flags. An entry added later
        // starts with both flags true through the initializers of GPUInfoExpanders.
        GpuInfoExpanderState.Clear();
        CpuInformationExpanderState = true;
    }
}

[Serializable]
public class PerformanceMetricsExpanderStateData
{
    public bool OverlaySection { get; set; } = true;
    public bool OverlayControlSubSection { get; set; } = true;
    public bool OverlayStyleSubSection { get; set; } = true;
    public bool OverlayAppearanceSubSection { get; set; } = true;
    public bool MetricsSection { get; set; } = true;
}
