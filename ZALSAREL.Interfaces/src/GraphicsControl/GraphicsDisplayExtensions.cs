/*
 * Gives displays typed accessors. The scalar ones fetch one DisplayInfo property by
 * GraphicsPropertyId and convert it with ValueAs, while the group ones return a whole property
 * group by GraphicsPropertyGroupId for callers that read or edit several settings. Every access
 * repeats the lookup, so results always come from the current property object.
 */
namespace ZALSAREL.GraphicsControl;

public static class GraphicsDisplayExtensions
{
    extension(IGraphicsDisplay @this)
    {
        // ValueAs uses an exact unboxing cast here, so the stored value must be a boxed int; a
        // boxed long or short throws InvalidCastException.
        public int Id => @this.GetProperty(GraphicsPropertyId.DisplayInfo_Id).ValueAs<int>();
        public string Name => @this.GetProperty(GraphicsPropertyId.DisplayInfo_Name).ValueAs<string>();
        public bool IsActive => @this.GetProperty(GraphicsPropertyId.DisplayInfo_IsActive).ValueAs<bool>();
        public bool IsIntelDisplay => @this.GetProperty(GraphicsPropertyId.DisplayInfo_IsIntel).ValueAs<bool>();
        public bool IsPrimary => @this.GetProperty(GraphicsPropertyId.DisplayInfo_IsPrimary).ValueAs<bool>();
        public bool IsDisplayFlipped => @this.GetProperty(GraphicsPropertyId.DisplayInfo_IsDisplayFlipped).ValueAs<bool>();
        public bool IsDisplayCombined => @this.GetProperty(GraphicsPropertyId.DisplayInfo_IsCombined).ValueAs<bool>();
        public Rectangle<int> Dimensions => @this.GetProperty(GraphicsPropertyId.DisplayInfo_Dimensions).ValueAs<Rectangle<int>>();
        // The available range and the current range (next line) both come back as MinMax<double>,
        // read from two separate properties.
        public MinMax<double> AvailableVrrRefreshRatesInHz => @this.GetProperty(GraphicsPropertyId.DisplayInfo_VrrAvailableRefreshRates).ValueAs<MinMax<double>>();
        public MinMax<double> CurrentVrrRefreshRatesInHz => @this.GetProperty(GraphicsPropertyId.DisplayInfo_VrrCurrentRefreshRates).ValueAs<MinMax<double>>();
        // Callers that must handle a missing group should call GetNullablePropertyGroup directly
        // instead of using these accessors.
        public IGraphicsPropertyGroup Information => @this.GetPropertyGroup(GraphicsPropertyGroupId.DisplayInfo);
        public IGraphicsPropertyGroup Color => @this.GetPropertyGroup(GraphicsPropertyGroupId.DisplayColor);
        public IGraphicsPropertyGroup General => @this.GetPropertyGroup(GraphicsPropertyGroupId.DisplayGeneral);
        public IGraphicsPropertyGroup PowerSaving => @this.GetPropertyGroup(GraphicsPropertyGroupId.DisplayPower);
        public IGraphicsPropertyGroup CombineDisplay => @this.GetPropertyGroup(GraphicsPropertyGroupId.DisplayCombine);
    }
}
