namespace ZALSAREL.DeviceControl.GPU;

/// <summary>
/// Convenience extension properties for <see cref="IGraphicsDisplay"/> instances.
/// </summary>
public static class GraphicsDisplayExtensions
{
    /// <summary>
    /// Each getter searches the display's property groups on every call and throws
    /// InvalidOperationException if the property or group is absent.
    /// </summary>
    extension(IGraphicsDisplay @this) {
        /// <summary>
        /// Numeric identifier for the display/panel.
        /// </summary>
        public int Id => @this.GetProperty(DevicePropertyId.DisplayInfo_Id).ValueAs<int>();

        /// <summary>
        /// Human-readable display name.
        /// </summary>
        public string Name => @this.GetProperty(DevicePropertyId.DisplayInfo_Name).ValueAs<string>();

        /// <summary>
        /// Indicates whether the display is the currently active output.
        /// </summary>
        public bool IsActive => @this.GetProperty(DevicePropertyId.DisplayInfo_IsActive).ValueAs<bool>();

        /// <summary>
        /// True when the display is driven by an Intel GPU.
        /// </summary>
        public bool IsIntelDisplay => @this.GetProperty(DevicePropertyId.DisplayInfo_IsIntel).ValueAs<bool>();

        /// <summary>
        /// True when this display is the Windows primary display.
        /// </summary>
        public bool IsPrimary => @this.GetProperty(DevicePropertyId.DisplayInfo_IsPrimary).ValueAs<bool>();

        /// <summary>
        /// True when the display image is flipped.
        /// </summary>
        public bool IsDisplayFlipped => @this.GetProperty(DevicePropertyId.DisplayInfo_IsDisplayFlipped).ValueAs<bool>();

        /// <summary>
        /// True when this display is part of a display combination.
        /// </summary>
        public bool IsDisplayCombined => @this.GetProperty(DevicePropertyId.DisplayInfo_IsCombined).ValueAs<bool>();

        /// <summary>
        /// Native/current dimensions of the display.
        /// </summary>
        public Rectangle<int> Dimensions => @this.GetProperty(DevicePropertyId.DisplayInfo_Dimensions).ValueAs<Rectangle<int>>();

        /// <summary>
        /// Available Variable Refresh Rate (VRR) min / max refresh rate range in Hz.
        /// </summary>
        public MinMax<double> AvailableVrrRefreshRatesInHz => @this.GetProperty(DevicePropertyId.DisplayInfo_VrrAvailableRefreshRates).ValueAs<MinMax<double>>();

        /// <summary>
        /// Currently applied Variable Refresh Rate (VRR) min / max refresh rate range used in Hz.
        /// </summary>
        public MinMax<double> CurrentVrrRefreshRatesInHz => @this.GetProperty(DevicePropertyId.DisplayInfo_VrrCurrentRefreshRates).ValueAs<MinMax<double>>();

        /// <summary>
        /// Group containing display information and related data.
        /// </summary>
        public IDevicePropertyGroup Information => @this.GetPropertyGroup(DevicePropertyGroupId.DisplayInfo);

        /// <summary>
        /// Group containing color calibration, LUTs and color profiles.
        /// </summary>
        public IDevicePropertyGroup Color => @this.GetPropertyGroup(DevicePropertyGroupId.DisplayColor);

        /// <summary>
        /// Group containing general property adjustments for displays.
        /// </summary>
        public IDevicePropertyGroup General => @this.GetPropertyGroup(DevicePropertyGroupId.DisplayGeneral);

        /// <summary>
        /// Group containing power optimization settings.
        /// </summary>
        public IDevicePropertyGroup PowerSaving => @this.GetPropertyGroup(DevicePropertyGroupId.DisplayPower);

        /// <summary>
        /// Group containing display combination setting.
        /// </summary>
        public IDevicePropertyGroup CombineDisplay => @this.GetPropertyGroup(DevicePropertyGroupId.DisplayCombine);
    }
}
