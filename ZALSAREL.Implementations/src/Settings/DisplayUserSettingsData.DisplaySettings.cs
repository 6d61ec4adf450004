/*
 * Holds plain serializable value classes nested in DisplayUserSettingsData; they have no logic of
 * their own. Each nested object is created with new(), so a fresh instance never has null
 * sub-objects. DisplayGeneralSettings carries scaling and VRR. DisplayColorSettings groups three
 * per-channel blocks with hue, saturation, pixel format and colour depth.
 * DisplayPowerSavingSettings groups two DPST blocks, EPSM and PSR.
 */
using DisplayConstants;

namespace ZALSAREL.Settings;

/// <summary>
/// The saved values of a display that the display page shows and the graphics control writes back
/// to the card in one go (see DisplaySettingsValuesExtensions).
/// </summary>
public partial class DisplayUserSettingsData
{
    [Serializable]
    public class DisplayGeneralSettings
    {
        public DisplayScalingSettings Scaling { get; set; } = new();
        public UIVrrMode Vrr { get; set; }
    }

    [Serializable]
    public class DisplayScalingSettings
    {
        public UIScalingType ScalingType { get; set; }
        public double CustomScalingX { get; set; }
        public double CustomScalingY { get; set; }
    }

    [Serializable]
    public class DisplayColorSettings
    {
        /// <summary>
        /// Brightness, contrast and gamma each get their own channel block, so each keeps its own
        /// mode and values.
        /// </summary>
        public DisplayColorChannels Brightness { get; set; } = new();
        public DisplayColorChannels Contrast { get; set; } = new();
        public DisplayColorChannels Gamma { get; set; } = new();
        public double Hue { get; set; }
        public double Saturation { get; set; }
        public UIPixelFormat PixelFormat { get; set; }
        public UIColorDepth ColorDepth { get; set; }
    }

    [Serializable]
    public class DisplayColorChannels
    {
        public ColorMode Mode { get; set; }
        /// <summary>
        /// The shared value and the three channel values are all stored, whatever Mode holds.
        /// </summary>
        public double AllValue { get; set; }
        public double RValue { get; set; }
        public double GValue { get; set; }
        public double BValue { get; set; }
    }

    [Serializable]
    public class DisplayPowerSavingSettings
    {
        /// <summary>
        /// These are two DPST blocks of the same shape, one for DC and one for AC, each with its
        /// own level and range.
        /// </summary>
        public DpstSettings DpstDC { get; set; } = new();
        public DpstSettings DpstAC { get; set; } = new();
        public EpsmSettings Epsm { get; set; } = new();
        public UIPsr Psr { get; set; }
    }

    [Serializable]
    public class DpstSettings
    {
        public bool Supported { get; set; }
        /// <summary>
        /// No clamping happens here, so a level is stored as given next to MinLevel and MaxLevel.
        /// </summary>
        public double Level { get; set; }
        public double MinLevel { get; set; }
        public double MaxLevel { get; set; }
        public bool OpstSupported { get; set; }
    }

    [Serializable]
    public class EpsmSettings
    {
        public bool Enabled { get; set; }
        public bool Supported { get; set; }
    }
}
