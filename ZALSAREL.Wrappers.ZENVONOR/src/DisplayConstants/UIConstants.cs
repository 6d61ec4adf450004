namespace DisplayConstants
{
    /// <summary>Scaling types in the order of the display's supported-scaling bits.</summary>
    public enum UIScalingType
    {
        Display_MaintainDisplayScaling, Gpu_Centered, Gpu_Stretch, Gpu_PreserveAspectRatio, Display_Custom,
        // The names the display page uses for the same types.
        MaintainDisplayScaling = Display_MaintainDisplayScaling, Centered = Gpu_Centered, Strectched = Gpu_Stretch,
        MaintainAspectRatio = Gpu_PreserveAspectRatio, CustomScaling = Display_Custom
    }

    /// <summary>One bit per <see cref="UIScalingType"/>, in its order: the display's supported-scaling flags.</summary>
    [System.Flags]
    public enum ScalingTypeFlags
    {
        Scaling_Maintain_Display_Scaling = 1 << (int)UIScalingType.Display_MaintainDisplayScaling,
        Scaling_Centered = 1 << (int)UIScalingType.Gpu_Centered,
        Scaling_Stretched = 1 << (int)UIScalingType.Gpu_Stretch,
        Scaling_Maintain_Aspect_Ratio = 1 << (int)UIScalingType.Gpu_PreserveAspectRatio,
        Scaling_Custom = 1 << (int)UIScalingType.Display_Custom,
    }

    /// <summary>One bit per <see cref="UIPixelFormat"/>, in its order: the display's supported pixel formats.</summary>
    [System.Flags]
    public enum PixelFormatFlags
    {
        Pixel_RGB = 1 << (int)UIPixelFormat.RGB,
        Pixel_YCbCr_420 = 1 << (int)UIPixelFormat.YCBCR_420,
        Pixel_YCbCr444 = 1 << (int)UIPixelFormat.YCBCR_444,
        Pixel_RGB_420 = 1 << (int)UIPixelFormat.PixelRGB420,
    }

    /// <summary>A display of a combined display: its id, whether it is flipped, its size and its place.</summary>
    public struct UICombinedDisplayChildInfo
    {
        public int Id;
        public bool IsFlipped;
        public int Width;
        public int Height;
        public int PosX;
        public int PosY;
    }

    /// <summary>Enable is zero: the VRR writer treats 0 as enable.</summary>
    public enum UIVrrMode { Enable, Disable }

    public enum UIQuantRangeMode { Default, Limited, Full }

    public enum UIHdr10Plus { Default, Enable, Disable }

    public enum UIPixelFormat { RGB, YCBCR_420, YCBCR_422, YCBCR_444, PixelRGB = RGB, PixelYCbCr420 = YCBCR_420, PixelYCbCr444 = YCBCR_444, PixelRGB420 }

    public enum UIColorDepth { BPC_6, BPC_8, BPC_10, BPC_12, ColorDepth6Bpc = BPC_6, ColorDepth8Bpc = BPC_8, ColorDepth10Bpc = BPC_10, ColorDepth12Bpc = BPC_12 }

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
