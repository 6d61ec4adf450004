/*
 * Value-only structs that group one display's settings into general, colour, power-saving and
 * combined-display sets. They have no behaviour; each field takes its meaning and range from its
 * DisplayConstants enum or struct.
 */
using DisplayConstants;

namespace DisplayModels
{
    public struct DisplayScaling
    {
        public UIScalingType ScalingType;
        public double CustomScalingX;
        public double CustomScalingY;
    }

    public struct DisplayGeneralSettings
    {
        public DisplayScaling Scaling;
        /// <summary>
        /// UIVrrMode.Enable is 0, so a default-initialised struct means VRR enabled.
        /// </summary>
        public UIVrrMode VRR;
    }

    public struct DisplayColor
    {
        public ColorMode Mode;
        public double AllValue;
        public double RValue;
        public double GValue;
        public double BValue;
    }

    public struct DisplayColorSettings
    {
        public DisplayColor Brightness;
        public DisplayColor Contrast;
        public DisplayColor Gamma;
        public double Hue;
        public double Saturation;
        /// <summary>
        /// A default struct gives RGB here and BPC_6 in ColorDepth, since both are value 0 of their
        /// enums.
        /// </summary>
        public UIPixelFormat PixelFormat;
        public UIColorDepth ColorDepth;
    }

    public struct DisplayPowerSavingSettings
    {
        /// <summary>
        /// DpstDC and DpstAC hold the same fields, one per power source.
        /// </summary>
        public DpstModeInformation DpstDC;
        public DpstModeInformation DpstAC;
        public UIPsr Psr;
        public UIUbrrMode Ubrr;
        public UIDisplayAudioMode DisplayAudio;
        public UILace Lace;
    }

    public struct DisplayCombinedDisplaySettings
    {
        public CombinedDisplayArrangement CombinedDisplayMode;
        public int DisplayID;
        public int DisplayIndex;
        public CombinedDisplayOpType CombineDisplayOperation;
        public int CombineDisplayWidth;
        public int CombineDisplayHeight;
        public double CombinedDisplayChildSelection;
        public double DisplayChildPosX;
        public double DisplayChildPosY;
        public bool DisplayChildOrientation;
        public CombineDisplayDisplayChildOperation DisplayChildSelectionOperation;
        /// <summary>
        /// Default is NotSelected, value 0.
        /// </summary>
        public DisplayFlagSelection IsDisplaySelected;
    }
}
