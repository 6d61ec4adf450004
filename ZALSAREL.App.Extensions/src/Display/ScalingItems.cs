namespace ZALSAREL.App.Extensions.Display;

/// <summary>The scaling modes the display page offers.</summary>
public enum ScalingModeItem
{
    GpuScaling,
    DisplayScaling,
    RetroScaling,
}

/// <summary>The methods of GPU scaling.</summary>
public enum ScalingTypeGpuItem
{
    Centered,
    Stretch,
    PreserveAspectRatio,
}

/// <summary>The methods of display scaling.</summary>
public enum ScalingTypeDisplayItem
{
    MaintainDisplayScaling,
    Custom,
}

/// <summary>The methods of retro scaling; 0 is a card value that names none.</summary>
public enum ScalingTypeRetroItem
{
    Integer = 1,
    NearestNeighbour = 2,
}
