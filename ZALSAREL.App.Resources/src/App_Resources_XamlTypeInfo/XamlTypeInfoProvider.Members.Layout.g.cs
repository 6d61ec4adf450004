namespace ZALSAREL.App.App_Resources_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Reads an attached property, so the target can be any DependencyObject, not only a
        /// RichToolTip. The cast throws InvalidCastException for any other object.
        /// </summary>
        private object get_144_RichToolTip_FormattedText(object instance)
        {
            return global::ZALSAREL.App.Controls.RichToolTip.GetFormattedText((global::Microsoft.UI.Xaml.DependencyObject) instance);
        }

        /// <summary>
        /// Attached-property writer paired with the reader above under the same index 144. A null
        /// Value passes through the string cast unchanged. Any non-string value throws
        /// InvalidCastException.
        /// </summary>
        private void set_144_RichToolTip_FormattedText(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.RichToolTip.SetFormattedText((global::Microsoft.UI.Xaml.DependencyObject) instance, (global::System.String) Value);
        }

        /// <summary>
        /// Each accessor pair shares one index and one member name, for example 145 with
        /// HeaderContent. Renumbering one half without the other splits the pair. The instance cast
        /// throws InvalidCastException if the object is not a ScrollablePageLayout.
        /// </summary>
        private object get_145_ScrollablePageLayout_HeaderContent(object instance)
        {
            global::ZALSAREL.App.Controls.ScrollablePageLayout that = (global::ZALSAREL.App.Controls.ScrollablePageLayout)instance;
            return that.HeaderContent ;
        }

        /// <summary>
        /// The content slots take object with no cast, so any value, including null, is handed to
        /// the control as it is.
        /// </summary>
        private void set_145_ScrollablePageLayout_HeaderContent(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.ScrollablePageLayout that = (global::ZALSAREL.App.Controls.ScrollablePageLayout)instance;
            that.HeaderContent = Value ;
        }

        private object get_146_ScrollablePageLayout_FooterContent(object instance)
        {
            global::ZALSAREL.App.Controls.ScrollablePageLayout that = (global::ZALSAREL.App.Controls.ScrollablePageLayout)instance;
            return that.FooterContent ;
        }

        private void set_146_ScrollablePageLayout_FooterContent(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.ScrollablePageLayout that = (global::ZALSAREL.App.Controls.ScrollablePageLayout)instance;
            that.FooterContent = Value ;
        }

        private object get_147_ScrollablePageLayout_PageContent(object instance)
        {
            global::ZALSAREL.App.Controls.ScrollablePageLayout that = (global::ZALSAREL.App.Controls.ScrollablePageLayout)instance;
            return that.PageContent ;
        }

        private void set_147_ScrollablePageLayout_PageContent(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.ScrollablePageLayout that = (global::ZALSAREL.App.Controls.ScrollablePageLayout)instance;
            that.PageContent = Value ;
        }

        private object get_148_ScrollablePageLayout_ViewportWidth(object instance)
        {
            global::ZALSAREL.App.Controls.ScrollablePageLayout that = (global::ZALSAREL.App.Controls.ScrollablePageLayout)instance;
            return that.ViewportWidth ;
        }

        /// <summary>
        /// Unboxing to Double needs a boxed double exactly. A boxed int or float throws
        /// InvalidCastException, and null throws NullReferenceException. So callers must convert
        /// numeric input to double first.
        /// </summary>
        private void set_148_ScrollablePageLayout_ViewportWidth(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.ScrollablePageLayout that = (global::ZALSAREL.App.Controls.ScrollablePageLayout)instance;
            that.ViewportWidth = (global::System.Double)Value ;
        }

        private object get_149_ScrollablePageLayout_MaxContentWidth(object instance)
        {
            global::ZALSAREL.App.Controls.ScrollablePageLayout that = (global::ZALSAREL.App.Controls.ScrollablePageLayout)instance;
            return that.MaxContentWidth ;
        }

        /// <summary>
        /// Same unboxing rule as ViewportWidth. Only a boxed double is accepted.
        /// </summary>
        private void set_149_ScrollablePageLayout_MaxContentWidth(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.ScrollablePageLayout that = (global::ZALSAREL.App.Controls.ScrollablePageLayout)instance;
            that.MaxContentWidth = (global::System.Double)Value ;
        }

        private object get_150_SinglePointGraph_YPoints(object instance)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            return that.YPoints ;
        }

        /// <summary>
        /// The list cast succeeds for any object that implements IReadOnlyList&lt;object&gt;,
        /// including arrays of reference types through covariance. A List&lt;double&gt; does not
        /// implement it and throws InvalidCastException. Null passes through.
        /// </summary>
        private void set_150_SinglePointGraph_YPoints(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            that.YPoints = (global::System.Collections.Generic.IReadOnlyList<object>) Value ;
        }

        private object get_151_SinglePointGraph_StrokeColor(object instance)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            return that.StrokeColor ;
        }

        /// <summary>
        /// Casting to Nullable&lt;Color&gt; accepts either null or a boxed Color. A null Value
        /// therefore leaves StrokeColor with no value instead of throwing, unlike the Double
        /// setters.
        /// </summary>
        private void set_151_SinglePointGraph_StrokeColor(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            that.StrokeColor = (global::System.Nullable<Windows.UI.Color>) Value ;
        }

        private object get_152_SinglePointGraph_MaxValue(object instance)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            return that.MaxValue ;
        }

        /// <summary>
        /// MaxValue and MinValue take object with no cast, so any numeric box or null reaches the
        /// graph untouched. Interpreting the value is left to the control.
        /// </summary>
        private void set_152_SinglePointGraph_MaxValue(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            that.MaxValue = Value ;
        }

        private object get_153_SinglePointGraph_MinValue(object instance)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            return that.MinValue ;
        }

        private void set_153_SinglePointGraph_MinValue(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            that.MinValue = Value ;
        }

        private object get_154_SinglePointGraph_Multiplier(object instance)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            return that.Multiplier ;
        }

        /// <summary>
        /// Nullable&lt;double&gt; accepts null or a boxed double. A boxed int still throws
        /// InvalidCastException, because unboxing needs the exact underlying type.
        /// </summary>
        private void set_154_SinglePointGraph_Multiplier(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            that.Multiplier = (global::System.Nullable<global::System.Double>) Value ;
        }

        private object get_155_TextValuePanel_ValueText(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.ValueText ;
        }

        private void set_155_TextValuePanel_ValueText(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            that.ValueText = (global::System.String) Value ;
        }

        private object get_156_TextValuePanel_ValueToolTip(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.ValueToolTip ;
        }

        /// <summary>
        /// ValueToolTip is passed as object, so either a string or a UI element can be supplied.
        /// </summary>
        private void set_156_TextValuePanel_ValueToolTip(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            that.ValueToolTip = Value ;
        }

        private object get_157_TextValuePanel_ValueMaxWidth(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.ValueMaxWidth ;
        }

        private void set_157_TextValuePanel_ValueMaxWidth(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            that.ValueMaxWidth = (global::System.Double)Value ;
        }

        private object get_158_TextValuePanel_ValueTextTrimming(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.ValueTextTrimming ;
        }

        /// <summary>
        /// An enum unbox also accepts a box of its underlying integral type. Null throws
        /// NullReferenceException.
        /// </summary>
        private void set_158_TextValuePanel_ValueTextTrimming(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            that.ValueTextTrimming = (global::Microsoft.UI.Xaml.TextTrimming) Value ;
        }

        private object get_159_TextValuePanel_ValueTextWrapping(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.ValueTextWrapping ;
        }

        private void set_159_TextValuePanel_ValueTextWrapping(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            that.ValueTextWrapping = (global::Microsoft.UI.Xaml.TextWrapping) Value ;
        }

        private object get_160_TextValuePanel_ValueTextStyle(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.ValueTextStyle ;
        }

        private void set_160_TextValuePanel_ValueTextStyle(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            that.ValueTextStyle = (global::Microsoft.UI.Xaml.Style) Value ;
        }

        /// <summary>
        /// ScalingFactor has only a getter under index 161, so this member is read-only through
        /// this provider.
        /// </summary>
        private object get_161_TextValuePanel_ScalingFactor(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.ScalingFactor ;
        }

        private object get_162_TextValuePanel_PanelCornerRadius(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.PanelCornerRadius ;
        }

        /// <summary>
        /// CornerRadius is a struct, so a null Value throws NullReferenceException on unboxing
        /// instead of clearing the property.
        /// </summary>
        private void set_162_TextValuePanel_PanelCornerRadius(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            that.PanelCornerRadius = (global::Microsoft.UI.Xaml.CornerRadius) Value ;
        }

        private object get_163_TextValuePanel_IconFill(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.IconFill ;
        }

        /// <summary>
        /// Brush and Style are reference types, so null passes the cast and is assigned as is.
        /// </summary>
        private void set_163_TextValuePanel_IconFill(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            that.IconFill = (global::Microsoft.UI.Xaml.Media.Brush) Value ;
        }

        private object get_164_TextValuePanel_InnerGridStyle(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.InnerGridStyle ;
        }

        private void set_164_TextValuePanel_InnerGridStyle(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            that.InnerGridStyle = (global::Microsoft.UI.Xaml.Style) Value ;
        }

        private object get_165_TextValuePanel_ImagePathIconType(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.ImagePathIconType ;
        }

        /// <summary>
        /// Unboxes to the app's ImageType enum. A boxed value of another enum with the same
        /// underlying type also unboxes without error.
        /// </summary>
        private void set_165_TextValuePanel_ImagePathIconType(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            that.ImagePathIconType = (global::ZALSAREL.App.Dictionaries.ImageType) Value ;
        }

        /// <summary>
        /// IconPathData has no setter at index 166, so it is exposed read-only.
        /// </summary>
        private object get_166_TextValuePanel_IconPathData(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.IconPathData ;
        }

        private object get_167_TextValuePanel_AdditionalLabelContent(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.AdditionalLabelContent ;
        }

        private void set_167_TextValuePanel_AdditionalLabelContent(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            that.AdditionalLabelContent = Value ;
        }

        private object get_168_TextValuePanel_AdditionalValueContent(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.AdditionalValueContent ;
        }

        private void set_168_TextValuePanel_AdditionalValueContent(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            that.AdditionalValueContent = Value ;
        }

        /// <summary>
        /// AdditionalValueTabStop has only a getter at index 169, unlike IsLabelTabStop at 172,
        /// which has both.
        /// </summary>
        private object get_169_TextValuePanel_AdditionalValueTabStop(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.AdditionalValueTabStop ;
        }

        private object get_170_TextValuePanel_ToolTipText(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.ToolTipText ;
        }

        private void set_170_TextValuePanel_ToolTipText(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            that.ToolTipText = (global::System.String) Value ;
        }

        private object get_171_TextValuePanel_IsContentEnabled(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.IsContentEnabled ;
        }

        /// <summary>
        /// Unboxing to Boolean needs a boxed bool exactly. Null or a string such as "True" throws.
        /// </summary>
        private void set_171_TextValuePanel_IsContentEnabled(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            that.IsContentEnabled = (global::System.Boolean) Value ;
        }

        private object get_172_TextValuePanel_IsLabelTabStop(object instance)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            return that.IsLabelTabStop ;
        }

        private void set_172_TextValuePanel_IsLabelTabStop(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.TextValuePanel that = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
            that.IsLabelTabStop = (global::System.Boolean) Value ;
        }

        /// <summary>
        /// Thickness is a value type. The getter unboxes a copy and returns its Left field boxed as
        /// a new double.
        /// </summary>
        private object get_173_Thickness_Left(object instance)
        {
            global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
            return that.Left ;
        }

        /// <summary>
        /// The instance must be a boxed Thickness. The cast unboxes it into the local that, which
        /// is a separate copy of the struct.
        /// </summary>
        private void set_173_Thickness_Left(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
            that.Left = (global::System.Double)Value ;
        }

        private object get_174_Thickness_Top(object instance)
        {
            global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
            return that.Top ;
        }

        private void set_174_Thickness_Top(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
            that.Top = (global::System.Double)Value ;
        }

        private object get_175_Thickness_Right(object instance)
        {
            global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
            return that.Right ;
        }

        private void set_175_Thickness_Right(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
            that.Right = (global::System.Double)Value ;
        }

        private object get_176_Thickness_Bottom(object instance)
        {
            global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
            return that.Bottom ;
        }

        private void set_176_Thickness_Bottom(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
            that.Bottom = (global::System.Double)Value ;
        }

        /// <summary>
        /// BreadcrumbBar.ItemTemplate is typed object, so templates and template selectors both
        /// pass without a cast.
        /// </summary>
        private object get_177_BreadcrumbBar_ItemTemplate(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.BreadcrumbBar that = (global::Microsoft.UI.Xaml.Controls.BreadcrumbBar)instance;
            return that.ItemTemplate ;
        }

        private void set_177_BreadcrumbBar_ItemTemplate(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.BreadcrumbBar that = (global::Microsoft.UI.Xaml.Controls.BreadcrumbBar)instance;
            that.ItemTemplate = Value ;
        }

        private object get_178_BreadcrumbBar_ItemsSource(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.BreadcrumbBar that = (global::Microsoft.UI.Xaml.Controls.BreadcrumbBar)instance;
            return that.ItemsSource ;
        }

        /// <summary>
        /// ItemsSource takes any object, with no cast and no null check in this method.
        /// </summary>
        private void set_178_BreadcrumbBar_ItemsSource(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.BreadcrumbBar that = (global::Microsoft.UI.Xaml.Controls.BreadcrumbBar)instance;
            that.ItemsSource = Value ;
        }

        private object get_179_ItemsRepeater_ItemTemplate(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ItemsRepeater that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            return that.ItemTemplate ;
        }

        private void set_179_ItemsRepeater_ItemTemplate(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ItemsRepeater that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            that.ItemTemplate = Value ;
        }

        private object get_180_ItemsRepeater_Background(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ItemsRepeater that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            return that.Background ;
        }

        private void set_180_ItemsRepeater_Background(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ItemsRepeater that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            that.Background = (global::Microsoft.UI.Xaml.Media.Brush) Value ;
        }

        /// <summary>
        /// The cache lengths use the same exact-double unboxing rule as the layout widths above.
        /// </summary>
        private object get_181_ItemsRepeater_HorizontalCacheLength(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ItemsRepeater that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            return that.HorizontalCacheLength ;
        }

        private void set_181_ItemsRepeater_HorizontalCacheLength(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ItemsRepeater that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            that.HorizontalCacheLength = (global::System.Double)Value ;
        }

        private object get_182_ItemsRepeater_ItemTransitionProvider(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ItemsRepeater that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            return that.ItemTransitionProvider ;
        }

        /// <summary>
        /// The cast accepts null or any ItemCollectionTransitionProvider subclass. Other objects
        /// throw InvalidCastException.
        /// </summary>
        private void set_182_ItemsRepeater_ItemTransitionProvider(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ItemsRepeater that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            that.ItemTransitionProvider = (global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider) Value ;
        }

        private object get_183_ItemsRepeater_ItemsSource(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ItemsRepeater that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            return that.ItemsSource ;
        }

        private void set_183_ItemsRepeater_ItemsSource(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ItemsRepeater that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            that.ItemsSource = Value ;
        }

        /// <summary>
        /// ItemsSourceView has only a getter at index 184, so it can be read but not assigned here.
        /// </summary>
        private object get_184_ItemsRepeater_ItemsSourceView(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ItemsRepeater that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            return that.ItemsSourceView ;
        }

        private object get_185_ItemsRepeater_Layout(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ItemsRepeater that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            return that.Layout ;
        }

        /// <summary>
        /// Layout accepts null or any Layout subclass.
        /// </summary>
        private void set_185_ItemsRepeater_Layout(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ItemsRepeater that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            that.Layout = (global::Microsoft.UI.Xaml.Controls.Layout) Value ;
        }

        private object get_186_ItemsRepeater_VerticalCacheLength(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ItemsRepeater that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            return that.VerticalCacheLength ;
        }

        private void set_186_ItemsRepeater_VerticalCacheLength(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ItemsRepeater that = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance;
            that.VerticalCacheLength = (global::System.Double)Value ;
        }

        /// <summary>
        /// Attached property from an app helper. It applies to any DependencyObject, and its setter
        /// unboxes to Boolean exactly.
        /// </summary>
        private object get_187_TextBlockTrimTooltip_IsEnabled(object instance)
        {
            return global::ZALSAREL.App.Helpers.TextBlockTrimTooltip.GetIsEnabled((global::Microsoft.UI.Xaml.DependencyObject) instance);
        }

        private void set_187_TextBlockTrimTooltip_IsEnabled(object instance, object Value)
        {
            global::ZALSAREL.App.Helpers.TextBlockTrimTooltip.SetIsEnabled((global::Microsoft.UI.Xaml.DependencyObject) instance, (global::System.Boolean) Value);
        }

        private object get_188_AnimatedIcon_Source(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.AnimatedIcon that = (global::Microsoft.UI.Xaml.Controls.AnimatedIcon)instance;
            return that.Source ;
        }

        /// <summary>
        /// The Source cast requires the IAnimatedVisualSource2 interface. An object that implements
        /// only an older source interface throws InvalidCastException.
        /// </summary>
        private void set_188_AnimatedIcon_Source(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.AnimatedIcon that = (global::Microsoft.UI.Xaml.Controls.AnimatedIcon)instance;
            that.Source = (global::Microsoft.UI.Xaml.Controls.IAnimatedVisualSource2) Value ;
        }

        private object get_189_AnimatedIcon_FallbackIconSource(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.AnimatedIcon that = (global::Microsoft.UI.Xaml.Controls.AnimatedIcon)instance;
            return that.FallbackIconSource ;
        }

        private void set_189_AnimatedIcon_FallbackIconSource(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.AnimatedIcon that = (global::Microsoft.UI.Xaml.Controls.AnimatedIcon)instance;
            that.FallbackIconSource = (global::Microsoft.UI.Xaml.Controls.IconSource) Value ;
        }

        private object get_190_AnimatedIcon_MirroredWhenRightToLeft(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.AnimatedIcon that = (global::Microsoft.UI.Xaml.Controls.AnimatedIcon)instance;
            return that.MirroredWhenRightToLeft ;
        }

        private void set_190_AnimatedIcon_MirroredWhenRightToLeft(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.AnimatedIcon that = (global::Microsoft.UI.Xaml.Controls.AnimatedIcon)instance;
            that.MirroredWhenRightToLeft = (global::System.Boolean) Value ;
        }

        /// <summary>
        /// State is an attached property read through the static GetState, so the instance need not
        /// be an AnimatedIcon.
        /// </summary>
        private object get_191_AnimatedIcon_State(object instance)
        {
            return global::Microsoft.UI.Xaml.Controls.AnimatedIcon.GetState((global::Microsoft.UI.Xaml.DependencyObject) instance);
        }

        /// <summary>
        /// State is set as a string. Null passes the cast and is handed to SetState.
        /// </summary>
        private void set_191_AnimatedIcon_State(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.AnimatedIcon.SetState((global::Microsoft.UI.Xaml.DependencyObject) instance, (global::System.String) Value);
        }

        /// <summary>
        /// CornerRadius follows the same struct pattern as Thickness. The instance is unboxed into
        /// a local copy before its field is read or written.
        /// </summary>
        private object get_192_CornerRadius_TopLeft(object instance)
        {
            global::Microsoft.UI.Xaml.CornerRadius that = (global::Microsoft.UI.Xaml.CornerRadius)instance;
            return that.TopLeft ;
        }

        private void set_192_CornerRadius_TopLeft(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.CornerRadius that = (global::Microsoft.UI.Xaml.CornerRadius)instance;
            that.TopLeft = (global::System.Double)Value ;
        }

        private object get_193_CornerRadius_TopRight(object instance)
        {
            global::Microsoft.UI.Xaml.CornerRadius that = (global::Microsoft.UI.Xaml.CornerRadius)instance;
            return that.TopRight ;
        }

        private void set_193_CornerRadius_TopRight(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.CornerRadius that = (global::Microsoft.UI.Xaml.CornerRadius)instance;
            that.TopRight = (global::System.Double)Value ;
        }

        private object get_194_CornerRadius_BottomRight(object instance)
        {
            global::Microsoft.UI.Xaml.CornerRadius that = (global::Microsoft.UI.Xaml.CornerRadius)instance;
            return that.BottomRight ;
        }

        private void set_194_CornerRadius_BottomRight(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.CornerRadius that = (global::Microsoft.UI.Xaml.CornerRadius)instance;
            that.BottomRight = (global::System.Double)Value ;
        }

        private object get_195_CornerRadius_BottomLeft(object instance)
        {
            global::Microsoft.UI.Xaml.CornerRadius that = (global::Microsoft.UI.Xaml.CornerRadius)instance;
            return that.BottomLeft ;
        }

        private void set_195_CornerRadius_BottomLeft(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.CornerRadius that = (global::Microsoft.UI.Xaml.CornerRadius)instance;
            that.BottomLeft = (global::System.Double)Value ;
        }

        /// <summary>
        /// Markers has only a getter on the animated visual sources, here and at 198.
        /// </summary>
        private object get_196_AnimatedAcceptVisualSource_Markers(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedAcceptVisualSource that = (global::Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedAcceptVisualSource)instance;
            return that.Markers ;
        }

        /// <summary>
        /// Unlike the other attached properties, this one casts the instance to ComboBox. Any other
        /// DependencyObject throws InvalidCastException.
        /// </summary>
        private object get_197_ComboBoxHelper_KeepInteriorCornersSquare(object instance)
        {
            return global::Microsoft.UI.Xaml.Controls.Primitives.ComboBoxHelper.GetKeepInteriorCornersSquare((global::Microsoft.UI.Xaml.Controls.ComboBox) instance);
        }

        private void set_197_ComboBoxHelper_KeepInteriorCornersSquare(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.Primitives.ComboBoxHelper.SetKeepInteriorCornersSquare((global::Microsoft.UI.Xaml.Controls.ComboBox) instance, (global::System.Boolean) Value);
        }

        private object get_198_AnimatedChevronDownSmallVisualSource_Markers(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedChevronDownSmallVisualSource that = (global::Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedChevronDownSmallVisualSource)instance;
            return that.Markers ;
        }

        /// <summary>
        /// GridLength members 199 to 203 are getters only. A GridLength is read through this
        /// provider but never modified here.
        /// </summary>
        private object get_199_GridLength_Value(object instance)
        {
            global::Microsoft.UI.Xaml.GridLength that = (global::Microsoft.UI.Xaml.GridLength)instance;
            return that.Value ;
        }

        private object get_200_GridLength_GridUnitType(object instance)
        {
            global::Microsoft.UI.Xaml.GridLength that = (global::Microsoft.UI.Xaml.GridLength)instance;
            return that.GridUnitType ;
        }

        private object get_201_GridLength_IsAbsolute(object instance)
        {
            global::Microsoft.UI.Xaml.GridLength that = (global::Microsoft.UI.Xaml.GridLength)instance;
            return that.IsAbsolute ;
        }

        private object get_202_GridLength_IsAuto(object instance)
        {
            global::Microsoft.UI.Xaml.GridLength that = (global::Microsoft.UI.Xaml.GridLength)instance;
            return that.IsAuto ;
        }

        private object get_203_GridLength_IsStar(object instance)
        {
            global::Microsoft.UI.Xaml.GridLength that = (global::Microsoft.UI.Xaml.GridLength)instance;
            return that.IsStar ;
        }

        /// <summary>
        /// The converter's TrueValue and FalseValue are Thickness structs. A null Value throws when
        /// unboxed in the setters.
        /// </summary>
        private object get_204_BoolToThicknessConverter_TrueValue(object instance)
        {
            global::ZALSAREL.App.Converters.BoolToThicknessConverter that = (global::ZALSAREL.App.Converters.BoolToThicknessConverter)instance;
            return that.TrueValue ;
        }

        private void set_204_BoolToThicknessConverter_TrueValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.BoolToThicknessConverter that = (global::ZALSAREL.App.Converters.BoolToThicknessConverter)instance;
            that.TrueValue = (global::Microsoft.UI.Xaml.Thickness) Value ;
        }

        private object get_205_BoolToThicknessConverter_FalseValue(object instance)
        {
            global::ZALSAREL.App.Converters.BoolToThicknessConverter that = (global::ZALSAREL.App.Converters.BoolToThicknessConverter)instance;
            return that.FalseValue ;
        }

        private void set_205_BoolToThicknessConverter_FalseValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.BoolToThicknessConverter that = (global::ZALSAREL.App.Converters.BoolToThicknessConverter)instance;
            that.FalseValue = (global::Microsoft.UI.Xaml.Thickness) Value ;
        }

        private object get_206_ResourceTheme_CurrentTheme(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.CurrentTheme ;
        }

        /// <summary>
        /// CurrentTheme is typed by the ITheme interface, so any implementation or null is
        /// accepted.
        /// </summary>
        private void set_206_ResourceTheme_CurrentTheme(object instance, object Value)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            that.CurrentTheme = (global::ZALSAREL.App.Themes.ITheme) Value ;
        }

        private object get_207_ResourceTheme_HighContrastEnabled(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HighContrastEnabled ;
        }

        /// <summary>
        /// HighContrastEnabled uses the same exact-bool unboxing as the other Boolean setters.
        /// </summary>
        private void set_207_ResourceTheme_HighContrastEnabled(object instance, object Value)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            that.HighContrastEnabled = (global::System.Boolean) Value ;
        }

        /// <summary>
        /// The theme colour members from 208 onward have getters only. They are read through this
        /// provider and never assigned by it.
        /// </summary>
        private object get_208_ResourceTheme_AutoSuggestBoxBorderColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.AutoSuggestBoxBorderColor ;
        }

        private object get_209_ResourceTheme_BreadcrumbBarCurrentDisabledForegroundBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarCurrentDisabledForegroundBrushColor ;
        }

        private object get_210_ResourceTheme_BreadcrumbBarCurrentFocusForegroundBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarCurrentFocusForegroundBrushColor ;
        }

        private object get_211_ResourceTheme_BreadcrumbBarCurrentHoverForegroundBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarCurrentHoverForegroundBrushColor ;
        }

        private object get_212_ResourceTheme_BreadcrumbBarCurrentNormalForegroundBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarCurrentNormalForegroundBrushColor ;
        }

        private object get_213_ResourceTheme_BreadcrumbBarCurrentPressedForegroundBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarCurrentPressedForegroundBrushColor ;
        }

        private object get_214_ResourceTheme_BreadcrumbBarDisabledForegroundBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarDisabledForegroundBrushColor ;
        }

        private object get_215_ResourceTheme_BreadcrumbBarEllipsisDropDownItemBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarEllipsisDropDownItemBackgroundColor ;
        }

        private object get_216_ResourceTheme_BreadcrumbBarEllipsisDropDownItemBackgroundDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarEllipsisDropDownItemBackgroundDisabledColor ;
        }

        private object get_217_ResourceTheme_BreadcrumbBarEllipsisDropDownItemBackgroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarEllipsisDropDownItemBackgroundPointerOverColor ;
        }

        private object get_218_ResourceTheme_BreadcrumbBarEllipsisDropDownItemBackgroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarEllipsisDropDownItemBackgroundPressedColor ;
        }

        private object get_219_ResourceTheme_BreadcrumbBarEllipsisDropDownItemForegroundDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarEllipsisDropDownItemForegroundDisabledColor ;
        }
    }
}
