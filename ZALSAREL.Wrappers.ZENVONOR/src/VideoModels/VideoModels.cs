using VideoConstants;

namespace VideoModels
{
    /// <summary>
    /// The value of the standard colour correction video feature: the four levels in the control
    /// library's scale (see <see cref="StandardColorCorrectionLevels"/> for their ranges).
    /// </summary>
    public struct StandardColorCorrectionModel
    {
        public float Brightness;
        public float Contrast;
        public float Hue;
        public float Saturation;
    }

    /// <summary>
    /// The value of the total colour correction video feature: one level per colour channel.
    /// </summary>
    public struct TotalColorCorrectionModel
    {
        public uint Red;
        public uint Green;
        public uint Blue;
        public uint Yellow;
        public uint Cyan;
        public uint Magenta;
    }

    /// <summary>
    /// The value of the super resolution video feature: the scenario and the output size.
    /// </summary>
    public struct SuperResolutionModel
    {
        public UISuperResolutionScenario SuperResolutionFlag;
        public uint Width;
        public uint Height;
    }
}
