using System.Diagnostics.CodeAnalysis;
using ZALSAREL.Wrappers;

namespace VideoConstants;

/// <summary>
/// Holds the value range data for the <see cref="ZALSAREL.Wrappers.IGCLwrapper.VideoColorLevels"/> method.
/// </summary>
public struct StandardColorCorrectionLevels
{
    /// <summary>
    /// The brightness value of the current display.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Consistency")]
    public float Brightness;

    /// <summary>
    /// The range of values for the brightness.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Consistency")]
    public SettingRange BrightnessRange;

    /// <summary>
    /// The contrast value of the current display.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Consistency")]
    public float Contrast;

    /// <summary>
    /// The range of values for the contrast.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Consistency")]
    public SettingRange ContrastRange;

    /// <summary>
    /// Hue value of the current display.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Consistency")]
    public float Hue;

    /// <summary>
    /// The range of values for the hue.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Consistency")]
    public SettingRange HueRange;

    /// <summary>
    /// Saturation value of the current display.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Consistency")]
    public float Saturation;

    /// <summary>
    /// The range of values for the saturation.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Consistency")]
    public SettingRange SaturationRange;
}

/// <summary>
/// Holds the value range data for the <see cref="ZALSAREL.Wrappers.IGCLwrapper.GetSizeRange"/> 
/// IGCLwrapper methods.
/// </summary>
public struct SuperResolutionLevels
{
    /// <summary>
    /// The super resolution scenario flag associated to
    /// these settings.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Consistency")]
    public SuperResolutionScenarioFlags SuperResolutionFlag;

    /// <summary>
    /// Current output width, to be kept within WidthRange.
    /// </summary>
    public uint Width;
    /// <summary>
    /// Allowed width bounds for the scenario named by SuperResolutionFlag; read together with that
    /// flag, not on its own.
    /// </summary>
    public SettingRange WidthRange;
    /// <summary>
    /// Current output height, to be kept within HeightRange.
    /// </summary>
    public uint Height;
    /// <summary>
    /// Allowed height bounds, paired with the same flag as WidthRange.
    /// </summary>
    public SettingRange HeightRange;
}

/// <summary>
/// Holds the value range data for the <see cref="ZALSAREL.Wrappers.IGCLwrapper.VideoColorLevels"/> method.
/// </summary>
public struct TotalColorCorrectionLevels
{
    /// <summary>
    /// Per-colour levels are unsigned whole numbers, unlike the float values in
    /// StandardColorCorrectionLevels, so a fractional value cannot be stored here.
    /// </summary>
    public uint Red;
    /// <summary>
    /// Each level is followed by its own range; the field pairs are meant to be kept in this order.
    /// </summary>
    public SettingRange RedRange;
    public uint Green;
    public SettingRange GreenRange;
    public uint Blue;
    public SettingRange BlueRange;
    public uint Yellow;
    public SettingRange YellowRange;
    public uint Cyan;
    public SettingRange CyanRange;
    public uint Magenta;
    public SettingRange MagentaRange;
};
