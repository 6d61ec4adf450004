#pragma warning disable 1591

namespace ZALSAREL.App.App_Resources_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2608")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal partial class XamlTypeInfoProvider
    {
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders;
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        {
            get
            {
                if (_otherProviders is null)
                {
                    _otherProviders = new global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider>();
                    global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xamlControlsXamlMetaDataProvider = new global::Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider();
                    _otherProviders.Add(xamlControlsXamlMetaDataProvider);
                }
                return _otherProviders;
            }
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType foundXamlType = null;
            foreach (var provider in OtherProviders)
            {
                xamlType = provider.GetXamlType(typeName);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    foundXamlType = xamlType;
                }
            }
            return foundXamlType;
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType foundXamlType = null;

            foreach (var provider in OtherProviders)
            {
                xamlType = provider.GetXamlType(type);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    foundXamlType = xamlType;
                }
            }
            return foundXamlType;
        }
        // Property Getters and Setters

        private object get_0_BaseGraph_SegmentStroke(object instance)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            return that.SegmentStroke;
        }
        private void set_0_BaseGraph_SegmentStroke(object instance, object Value)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            that.SegmentStroke = (global::Microsoft.UI.Xaml.Media.Brush) Value;
        }
        private object get_1_BaseGraph_SegmentStrokeThickness(object instance)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            return that.SegmentStrokeThickness;
        }
        private void set_1_BaseGraph_SegmentStrokeThickness(object instance, object Value)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            that.SegmentStrokeThickness = (double) Value;
        }
        private object get_2_BaseGraph_SegmentXCount(object instance)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            return that.SegmentXCount;
        }
        private void set_2_BaseGraph_SegmentXCount(object instance, object Value)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            that.SegmentXCount = (int) Value;
        }
        private object get_3_BaseGraph_SegmentXPositions(object instance)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            return that.SegmentXPositions;
        }
        private object get_4_BaseGraph_SegmentYCount(object instance)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            return that.SegmentYCount;
        }
        private void set_4_BaseGraph_SegmentYCount(object instance, object Value)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            that.SegmentYCount = (int) Value;
        }
        private object get_5_BaseGraph_SegmentYPositions(object instance)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            return that.SegmentYPositions;
        }
        private object get_6_BaseGraph_ValueAtCurrentMousePosition(object instance)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            return that.ValueAtCurrentMousePosition;
        }
        private void set_6_BaseGraph_ValueAtCurrentMousePosition(object instance, object Value)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            that.ValueAtCurrentMousePosition = (string) Value;
        }
        private object get_7_BaseGraph_ToolTipPointX(object instance)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            return that.ToolTipPointX;
        }
        private void set_7_BaseGraph_ToolTipPointX(object instance, object Value)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            that.ToolTipPointX = (double) Value;
        }
        private object get_8_BaseGraph_ToolTipPointY(object instance)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            return that.ToolTipPointY;
        }
        private void set_8_BaseGraph_ToolTipPointY(object instance, object Value)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            that.ToolTipPointY = (double) Value;
        }
        private object get_9_BaseGraph_Tolerance(object instance)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            return that.Tolerance;
        }
        private void set_9_BaseGraph_Tolerance(object instance, object Value)
        {
            ZALSAREL.App.Controls.BaseGraph that = (ZALSAREL.App.Controls.BaseGraph)instance;
            that.Tolerance = (int) Value;
        }
        private object get_10_BarGraph_DefaultBrush(object instance)
        {
            ZALSAREL.App.Controls.BarGraph that = (ZALSAREL.App.Controls.BarGraph)instance;
            return that.DefaultBrush;
        }
        private void set_10_BarGraph_DefaultBrush(object instance, object Value)
        {
            ZALSAREL.App.Controls.BarGraph that = (ZALSAREL.App.Controls.BarGraph)instance;
            that.DefaultBrush = (global::Microsoft.UI.Xaml.Media.Brush) Value;
        }
        private object get_11_BarGraph_Bars(object instance)
        {
            ZALSAREL.App.Controls.BarGraph that = (ZALSAREL.App.Controls.BarGraph)instance;
            return that.Bars;
        }
        private void set_11_BarGraph_Bars(object instance, object Value)
        {
            ZALSAREL.App.Controls.BarGraph that = (ZALSAREL.App.Controls.BarGraph)instance;
            that.Bars = (global::System.Collections.Generic.ICollection<ZALSAREL.App.Controls.BarData>) Value;
        }
        private object get_12_BarData_Height(object instance)
        {
            ZALSAREL.App.Controls.BarData that = (ZALSAREL.App.Controls.BarData)instance;
            return that.Height;
        }
        private void set_12_BarData_Height(object instance, object Value)
        {
            ZALSAREL.App.Controls.BarData that = (ZALSAREL.App.Controls.BarData)instance;
            that.Height = (double) Value;
        }
        private object get_13_BarData_Width(object instance)
        {
            ZALSAREL.App.Controls.BarData that = (ZALSAREL.App.Controls.BarData)instance;
            return that.Width;
        }
        private void set_13_BarData_Width(object instance, object Value)
        {
            ZALSAREL.App.Controls.BarData that = (ZALSAREL.App.Controls.BarData)instance;
            that.Width = (double) Value;
        }
        private object get_14_BarData_Color(object instance)
        {
            ZALSAREL.App.Controls.BarData that = (ZALSAREL.App.Controls.BarData)instance;
            return that.Color;
        }
        private void set_14_BarData_Color(object instance, object Value)
        {
            ZALSAREL.App.Controls.BarData that = (ZALSAREL.App.Controls.BarData)instance;
            that.Color = (global::Microsoft.UI.Xaml.Media.Brush) Value;
        }
        private object get_15_BarData_Indicator(object instance)
        {
            ZALSAREL.App.Controls.BarData that = (ZALSAREL.App.Controls.BarData)instance;
            return that.Indicator;
        }
        private void set_15_BarData_Indicator(object instance, object Value)
        {
            ZALSAREL.App.Controls.BarData that = (ZALSAREL.App.Controls.BarData)instance;
            that.Indicator = (global::System.Nullable<ZALSAREL.PerformanceMetrics.GpuLimitIndicator>) Value;
        }
        private object get_16_BarGraph_ValueStrings(object instance)
        {
            ZALSAREL.App.Controls.BarGraph that = (ZALSAREL.App.Controls.BarGraph)instance;
            return that.ValueStrings;
        }
        private void set_16_BarGraph_ValueStrings(object instance, object Value)
        {
            ZALSAREL.App.Controls.BarGraph that = (ZALSAREL.App.Controls.BarGraph)instance;
            that.ValueStrings = (global::System.Collections.Generic.IDictionary<object, string>) Value;
        }
        private object get_17_EllipsisTextBlock_Text(object instance)
        {
            ZALSAREL.App.Controls.EllipsisTextBlock that = (ZALSAREL.App.Controls.EllipsisTextBlock)instance;
            return that.Text;
        }
        private void set_17_EllipsisTextBlock_Text(object instance, object Value)
        {
            ZALSAREL.App.Controls.EllipsisTextBlock that = (ZALSAREL.App.Controls.EllipsisTextBlock)instance;
            that.Text = (string) Value;
        }
        private object get_18_BaseControlPanel_ImageSource(object instance)
        {
            ZALSAREL.App.Controls.BaseControlPanel that = (ZALSAREL.App.Controls.BaseControlPanel)instance;
            return that.ImageSource;
        }
        private void set_18_BaseControlPanel_ImageSource(object instance, object Value)
        {
            ZALSAREL.App.Controls.BaseControlPanel that = (ZALSAREL.App.Controls.BaseControlPanel)instance;
            that.ImageSource = (global::Microsoft.UI.Xaml.Media.ImageSource) Value;
        }
        private object get_19_BaseControlPanel_Label(object instance)
        {
            ZALSAREL.App.Controls.BaseControlPanel that = (ZALSAREL.App.Controls.BaseControlPanel)instance;
            return that.Label;
        }
        private void set_19_BaseControlPanel_Label(object instance, object Value)
        {
            ZALSAREL.App.Controls.BaseControlPanel that = (ZALSAREL.App.Controls.BaseControlPanel)instance;
            that.Label = (string) Value;
        }
        private object get_20_BaseControlPanel_Description(object instance)
        {
            ZALSAREL.App.Controls.BaseControlPanel that = (ZALSAREL.App.Controls.BaseControlPanel)instance;
            return that.Description;
        }
        private void set_20_BaseControlPanel_Description(object instance, object Value)
        {
            ZALSAREL.App.Controls.BaseControlPanel that = (ZALSAREL.App.Controls.BaseControlPanel)instance;
            that.Description = (string) Value;
        }
        private object get_21_QuestionMarkToolTip_ToolTipText(object instance)
        {
            ZALSAREL.App.Controls.QuestionMarkToolTip that = (ZALSAREL.App.Controls.QuestionMarkToolTip)instance;
            return that.ToolTipText;
        }
        private void set_21_QuestionMarkToolTip_ToolTipText(object instance, object Value)
        {
            ZALSAREL.App.Controls.QuestionMarkToolTip that = (ZALSAREL.App.Controls.QuestionMarkToolTip)instance;
            that.ToolTipText = (string) Value;
        }
        private object get_22_QuestionMarkToolTip_PathData(object instance)
        {
            ZALSAREL.App.Controls.QuestionMarkToolTip that = (ZALSAREL.App.Controls.QuestionMarkToolTip)instance;
            return that.PathData;
        }
        private void set_22_QuestionMarkToolTip_PathData(object instance, object Value)
        {
            ZALSAREL.App.Controls.QuestionMarkToolTip that = (ZALSAREL.App.Controls.QuestionMarkToolTip)instance;
            that.PathData = (global::Microsoft.UI.Xaml.Media.Geometry) Value;
        }
        private object get_23_QuestionMarkToolTip_FlowDirectionForCurrentLanguage(object instance)
        {
            ZALSAREL.App.Controls.QuestionMarkToolTip that = (ZALSAREL.App.Controls.QuestionMarkToolTip)instance;
            return that.FlowDirectionForCurrentLanguage;
        }
        private object get_24_GenericPanel_Content(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.Content;
        }
        private void set_24_GenericPanel_Content(object instance, object Value)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            that.Content = (object) Value;
        }
        private object get_25_GenericPanel_ContentToolTipText(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.ContentToolTipText;
        }
        private object get_26_GenericPanel_AdditionalLabelContent(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.AdditionalLabelContent;
        }
        private void set_26_GenericPanel_AdditionalLabelContent(object instance, object Value)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            that.AdditionalLabelContent = (object) Value;
        }
        private object get_27_GenericPanel_AdditionalValueContent(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.AdditionalValueContent;
        }
        private void set_27_GenericPanel_AdditionalValueContent(object instance, object Value)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            that.AdditionalValueContent = (object) Value;
        }
        private object get_28_GenericPanel_AdditionalValueTabStop(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.AdditionalValueTabStop;
        }
        private object get_29_GenericPanel_ContentTemplate(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.ContentTemplate;
        }
        private void set_29_GenericPanel_ContentTemplate(object instance, object Value)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            that.ContentTemplate = (global::Microsoft.UI.Xaml.DataTemplate) Value;
        }
        private object get_30_GenericPanel_ContentTemplateSelector(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.ContentTemplateSelector;
        }
        private void set_30_GenericPanel_ContentTemplateSelector(object instance, object Value)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            that.ContentTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector) Value;
        }
        private object get_31_GenericPanel_PanelCornerRadius(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.PanelCornerRadius;
        }
        private void set_31_GenericPanel_PanelCornerRadius(object instance, object Value)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            that.PanelCornerRadius = (global::Microsoft.UI.Xaml.CornerRadius) Value;
        }
        private object get_32_GenericPanel_IsContentScalingSuppressed(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.IsContentScalingSuppressed;
        }
        private void set_32_GenericPanel_IsContentScalingSuppressed(object instance, object Value)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            that.IsContentScalingSuppressed = (bool) Value;
        }
        private object get_33_GenericPanel_IconFill(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.IconFill;
        }
        private void set_33_GenericPanel_IconFill(object instance, object Value)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            that.IconFill = (global::Microsoft.UI.Xaml.Media.Brush) Value;
        }
        private object get_34_GenericPanel_InnerGridStyle(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.InnerGridStyle;
        }
        private void set_34_GenericPanel_InnerGridStyle(object instance, object Value)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            that.InnerGridStyle = (global::Microsoft.UI.Xaml.Style) Value;
        }
        private object get_35_GenericPanel_IconPathData(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.IconPathData;
        }
        private object get_36_GenericPanel_ScalingFactor(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.ScalingFactor;
        }
        private object get_37_GenericPanel_IsVerticalLayout(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.IsVerticalLayout;
        }
        private object get_38_GenericPanel_EmptyGeometry(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.EmptyGeometry;
        }
        private object get_39_GenericPanel_ImagePathIconType(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.ImagePathIconType;
        }
        private void set_39_GenericPanel_ImagePathIconType(object instance, object Value)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            that.ImagePathIconType = (global::ZALSAREL.App.Dictionaries.ImageType) Value;
        }
        private object get_40_GenericPanel_ToolTipText(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.ToolTipText;
        }
        private void set_40_GenericPanel_ToolTipText(object instance, object Value)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            that.ToolTipText = (string) Value;
        }
        private object get_41_GenericPanel_IsContentEnabled(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.IsContentEnabled;
        }
        private void set_41_GenericPanel_IsContentEnabled(object instance, object Value)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            that.IsContentEnabled = (bool) Value;
        }
        private object get_42_GenericPanel_IsLabelTabStop(object instance)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            return that.IsLabelTabStop;
        }
        private void set_42_GenericPanel_IsLabelTabStop(object instance, object Value)
        {
            ZALSAREL.App.Controls.GenericPanel that = (ZALSAREL.App.Controls.GenericPanel)instance;
            that.IsLabelTabStop = (bool) Value;
        }
        private object get_43_Interaction_Behaviors(object instance)
        {
            return global::Microsoft.Xaml.Interactivity.Interaction.GetBehaviors((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_43_Interaction_Behaviors(object instance, object Value)
        {
            global::Microsoft.Xaml.Interactivity.Interaction.SetBehaviors((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.Xaml.Interactivity.BehaviorCollection) Value);
        }
        private object get_44_Trigger_Actions(object instance)
        {
            global::Microsoft.Xaml.Interactivity.Trigger that = (global::Microsoft.Xaml.Interactivity.Trigger)instance;
            return that.Actions;
        }
        private object get_45_EventTriggerBehavior_EventName(object instance)
        {
            global::Microsoft.Xaml.Interactivity.EventTriggerBehavior that = (global::Microsoft.Xaml.Interactivity.EventTriggerBehavior)instance;
            return that.EventName;
        }
        private void set_45_EventTriggerBehavior_EventName(object instance, object Value)
        {
            global::Microsoft.Xaml.Interactivity.EventTriggerBehavior that = (global::Microsoft.Xaml.Interactivity.EventTriggerBehavior)instance;
            that.EventName = (string) Value;
        }
        private object get_46_EventTriggerBehavior_SourceObject(object instance)
        {
            global::Microsoft.Xaml.Interactivity.EventTriggerBehavior that = (global::Microsoft.Xaml.Interactivity.EventTriggerBehavior)instance;
            return that.SourceObject;
        }
        private void set_46_EventTriggerBehavior_SourceObject(object instance, object Value)
        {
            global::Microsoft.Xaml.Interactivity.EventTriggerBehavior that = (global::Microsoft.Xaml.Interactivity.EventTriggerBehavior)instance;
            that.SourceObject = (object) Value;
        }
        private object get_47_Behavior_AssociatedObject(object instance)
        {
            global::Microsoft.Xaml.Interactivity.Behavior that = (global::Microsoft.Xaml.Interactivity.Behavior)instance;
            return that.AssociatedObject;
        }
        private object get_48_ControlStoryboardAction_ControlStoryboardOption(object instance)
        {
            global::Microsoft.Xaml.Interactivity.ControlStoryboardAction that = (global::Microsoft.Xaml.Interactivity.ControlStoryboardAction)instance;
            return that.ControlStoryboardOption;
        }
        private void set_48_ControlStoryboardAction_ControlStoryboardOption(object instance, object Value)
        {
            global::Microsoft.Xaml.Interactivity.ControlStoryboardAction that = (global::Microsoft.Xaml.Interactivity.ControlStoryboardAction)instance;
            that.ControlStoryboardOption = (global::Microsoft.Xaml.Interactivity.ControlStoryboardOption) Value;
        }
        private object get_49_ControlStoryboardAction_Storyboard(object instance)
        {
            global::Microsoft.Xaml.Interactivity.ControlStoryboardAction that = (global::Microsoft.Xaml.Interactivity.ControlStoryboardAction)instance;
            return that.Storyboard;
        }
        private void set_49_ControlStoryboardAction_Storyboard(object instance, object Value)
        {
            global::Microsoft.Xaml.Interactivity.ControlStoryboardAction that = (global::Microsoft.Xaml.Interactivity.ControlStoryboardAction)instance;
            that.Storyboard = (global::Microsoft.UI.Xaml.Media.Animation.Storyboard) Value;
        }
        private object get_50_HotkeyButton_Label(object instance)
        {
            ZALSAREL.App.Controls.HotkeyButton that = (ZALSAREL.App.Controls.HotkeyButton)instance;
            return that.Label;
        }
        private void set_50_HotkeyButton_Label(object instance, object Value)
        {
            ZALSAREL.App.Controls.HotkeyButton that = (ZALSAREL.App.Controls.HotkeyButton)instance;
            that.Label = (string) Value;
        }
        private object get_51_InteractiveGraph_GraphControlPoints(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.GraphControlPoints;
        }
        private object get_52_InteractiveGraphControlPoint_CanvasLeftMax(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            return that.CanvasLeftMax;
        }
        private void set_52_InteractiveGraphControlPoint_CanvasLeftMax(object instance, object Value)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            that.CanvasLeftMax = (global::System.Nullable<double>) Value;
        }
        private object get_53_InteractiveGraphControlPoint_CanvasLeftMin(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            return that.CanvasLeftMin;
        }
        private void set_53_InteractiveGraphControlPoint_CanvasLeftMin(object instance, object Value)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            that.CanvasLeftMin = (global::System.Nullable<double>) Value;
        }
        private object get_54_InteractiveGraphControlPoint_CanvasTopMax(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            return that.CanvasTopMax;
        }
        private void set_54_InteractiveGraphControlPoint_CanvasTopMax(object instance, object Value)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            that.CanvasTopMax = (global::System.Nullable<double>) Value;
        }
        private object get_55_InteractiveGraphControlPoint_CanvasTopMin(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            return that.CanvasTopMin;
        }
        private void set_55_InteractiveGraphControlPoint_CanvasTopMin(object instance, object Value)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            that.CanvasTopMin = (global::System.Nullable<double>) Value;
        }
        private object get_56_InteractiveGraphControlPoint_IsXAxisEditable(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            return that.IsXAxisEditable;
        }
        private object get_57_InteractiveGraphControlPoint_IsYAxisEditable(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            return that.IsYAxisEditable;
        }
        private object get_58_InteractiveGraphControlPoint_XAxisLabel(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            return that.XAxisLabel;
        }
        private object get_59_InteractiveGraphControlPoint_YAxisLabel(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            return that.YAxisLabel;
        }
        private object get_60_InteractiveGraphControlPoint_XAxisUnit(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            return that.XAxisUnit;
        }
        private object get_61_InteractiveGraphControlPoint_YAxisUnit(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            return that.YAxisUnit;
        }
        private object get_62_InteractiveGraphControlPoint_XAxisDoubleFormatter(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            return that.XAxisDoubleFormatter;
        }
        private object get_63_InteractiveGraphControlPoint_YAxisDoubleFormatter(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            return that.YAxisDoubleFormatter;
        }
        private object get_64_InteractiveGraphControlPoint_GraphPoint(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            return that.GraphPoint;
        }
        private void set_64_InteractiveGraphControlPoint_GraphPoint(object instance, object Value)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            that.GraphPoint = (ZALSAREL.App.Controls.GraphControlPoint) Value;
        }
        private object get_65_InteractiveGraph_XScale(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.XScale;
        }
        private object get_66_InteractiveGraph_YScale(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.YScale;
        }
        private object get_67_InteractiveGraph_CurrentMousePosition(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.CurrentMousePosition;
        }
        private void set_67_InteractiveGraph_CurrentMousePosition(object instance, object Value)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (ZALSAREL.App.Controls.InteractiveGraph)instance;
            that.CurrentMousePosition = (string) Value;
        }
        private object get_68_InteractiveGraph_ShouldLastPointConstrainedToZeroRpmLine(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.ShouldLastPointConstrainedToZeroRpmLine;
        }
        private void set_68_InteractiveGraph_ShouldLastPointConstrainedToZeroRpmLine(object instance, object Value)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (ZALSAREL.App.Controls.InteractiveGraph)instance;
            that.ShouldLastPointConstrainedToZeroRpmLine = (bool) Value;
        }
        private object get_69_InteractiveGraph_ShouldShowFirstAndLastExtensionLines(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.ShouldShowFirstAndLastExtensionLines;
        }
        private void set_69_InteractiveGraph_ShouldShowFirstAndLastExtensionLines(object instance, object Value)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (ZALSAREL.App.Controls.InteractiveGraph)instance;
            that.ShouldShowFirstAndLastExtensionLines = (bool) Value;
        }
        private object get_70_InteractiveGraph_IsMouseOnCanvas(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.IsMouseOnCanvas;
        }
        private void set_70_InteractiveGraph_IsMouseOnCanvas(object instance, object Value)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (ZALSAREL.App.Controls.InteractiveGraph)instance;
            that.IsMouseOnCanvas = (bool) Value;
        }
        private object get_71_InteractiveGraph_ShouldSnapFirstAndLastPoint(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.ShouldSnapFirstAndLastPoint;
        }
        private void set_71_InteractiveGraph_ShouldSnapFirstAndLastPoint(object instance, object Value)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (ZALSAREL.App.Controls.InteractiveGraph)instance;
            that.ShouldSnapFirstAndLastPoint = (bool) Value;
        }
        private object get_72_InteractiveGraph_GraphControlPointsData(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.GraphControlPointsData;
        }
    }
}

#pragma warning restore 1591
