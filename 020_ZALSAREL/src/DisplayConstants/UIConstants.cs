namespace DisplayConstants
{
    /// <summary>Scaling types in the order of the display's supported-scaling bits.</summary>
    public enum UIScalingType { Display_MaintainDisplayScaling, Gpu_Centered, Gpu_Stretch, Gpu_PreserveAspectRatio, Display_Custom }

    /// <summary>Enable is zero: the VRR writer treats 0 as enable.</summary>
    public enum UIVrrMode { Enable, Disable }

    public enum UIQuantRangeMode { Default, Limited, Full }

    public enum UIHdr10Plus { Default, Enable, Disable }

    public enum UIPixelFormat { RGB, YCBCR_420, YCBCR_422, YCBCR_444 }

    public enum UIColorDepth { BPC_6, BPC_8, BPC_10, BPC_12 }

    public enum UIDpstMode { Off, AlwaysOn }

    public enum UIPsrMode { Off, AlwaysOn, OnBattery, PluggedIn }

    public enum UIUbrrMode { Disable, Enable }

    public enum UIDisplayAudioMode { Disable, Enable }

    public enum DisplayFlagSelection { NotSelected, Selected }

    public struct UIQuantRange
    {
        public bool Supported;
        public UIQuantRangeMode Mode;
    }

    public struct UITextContentType
    {
        public bool Supported;
        public bool Enabled;
    }

    public struct UIPsr
    {
        public bool Supported;
        public UIPsrMode Mode;
    }

    public struct UILace
    {
        public bool Supported;
        public bool Enabled;
    }

    /// <summary>Panel power saving for one power source, with the level range the display reports.</summary>
    public struct DpstModeInformation
    {
        public bool DpstSupported;
        public UIDpstMode Mode;
        public double DpstLevel;
        public double DpstMinLevel;
        public double DpstMaxLevel;
        public bool OpstSupported;
        public bool EpsmSupported;
        public bool EpsmEnabled;
    }
}
