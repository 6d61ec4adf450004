namespace ZALSAREL.Settings;

[Serializable]
public class GraphicsPageExpanderStateData : BaseUserSettingsData
{
    public bool General { get; set; } = true;
    public bool Led { get; set; } = true;
    public bool PostProcessing { get; set; } = true;
    public bool FrameDelivery { get; set; } = true;
    /// <summary>
    /// The underscore is needed because a C# identifier cannot begin with a digit.
    /// </summary>
    public bool _3DRendering { get; set; } = true; // stringifying a member that is not allowed to start with a number
    /// <summary>
    /// Every expander is reset to expanded, matching the property initializers.
    /// </summary>
    public override void Reset()
    {
        General = true;
        Led = true;
        PostProcessing = true;
        FrameDelivery = true;
        _3DRendering = true;
    }
}
