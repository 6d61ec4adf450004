#pragma warning disable 1591

namespace ZALSAREL.App.App_Resources_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private int LookupTypeIndexByName(string typeName)
        {
            if(_typeNameTable == null)
            {
                InitTypeTables();
            }
            for (var i = 0; i < _typeNameTable.Length; i++)
            {
                if(global::System.String.CompareOrdinal(_typeNameTable[i], typeName) == 0)
                {
                    return i;
                }
            }
            return -1;
        }
        private int LookupTypeIndexByType(global::System.Type type)
        {
            if(_typeTable == null)
            {
                InitTypeTables();
            }
            for (var i = 0; i < _typeTable.Length; i++)
            {
                if(type == _typeTable[i])
                {
                    return i;
                }
            }
            return -1;
        }

        private object Activate_0_BaseGraph() { return new global::ZALSAREL.App.Controls.BaseGraph();}
        private object Activate_9_BarGraph() { return new global::ZALSAREL.App.Controls.BarGraph();}
        private object Activate_17_EllipsisTextBlock() { return new global::ZALSAREL.App.Controls.EllipsisTextBlock();}
        private object Activate_20_ImageTypeToVisibilityConverter() { return new global::ZALSAREL.App.Converters.ImageTypeToVisibilityConverter();}
        private object Activate_21_StringToVisibilityConverter() { return new global::ZALSAREL.App.Converters.StringToVisibilityConverter();}
        private object Activate_22_QuestionMarkToolTip() { return new global::ZALSAREL.App.Controls.QuestionMarkToolTip();}
        private object Activate_25_GenericPanel() { return new global::ZALSAREL.App.Controls.GenericPanel();}
        private object Activate_33_BehaviorCollection() { return new global::Microsoft.Xaml.Interactivity.BehaviorCollection();}
        private object Activate_37_EventTriggerBehavior() { return new global::Microsoft.Xaml.Interactivity.EventTriggerBehavior();}
        private object Activate_40_ActionCollection() { return new global::Microsoft.Xaml.Interactivity.ActionCollection();}
        private object Activate_41_ControlStoryboardAction() { return new global::Microsoft.Xaml.Interactivity.ControlStoryboardAction();}
        private object Activate_44_HotkeyButton() { return new global::ZALSAREL.App.Controls.HotkeyButton();}
        private object Activate_45_InteractiveGraph() { return new global::ZALSAREL.App.Controls.InteractiveGraph();}
        private object Activate_49_DoubleFormatter() { return new global::ZALSAREL.App.Controls.DoubleFormatter();}
        private object Activate_51_Notifier() { return new global::ZALSAREL.Notifier();}
        private object Activate_54_ObservableElementPropertyCollection() { return new global::ZALSAREL.ObservableElementPropertyCollection<global::ZALSAREL.App.Controls.GraphControlPoint>();}
        private object Activate_55_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::ZALSAREL.App.Controls.GraphControlPoint>();}
        private object Activate_56_Collection() { return new global::System.Collections.ObjectModel.Collection<global::ZALSAREL.App.Controls.GraphControlPoint>();}
        private object Activate_58_NullableDoubleToDoubleConverter() { return new global::ZALSAREL.App.Converters.NullableDoubleToDoubleConverter();}
        private object Activate_60_SafeNumberBox() { return new global::ZALSAREL.App.Controls.SafeNumberBox();}
        private object Activate_61_NumberBox() { return new global::Microsoft.UI.Xaml.Controls.NumberBox();}
        private object Activate_72_LineGraph() { return new global::ZALSAREL.App.Controls.LineGraph();}
        private object Activate_76_OutlinedTextBlock() { return new global::ZALSAREL.App.Controls.OutlinedTextBlock();}
        private object Activate_79_PageHeader() { return new global::ZALSAREL.App.Controls.PageHeader();}
        private object Activate_81_ScrollablePageLayout() { return new global::ZALSAREL.App.Controls.ScrollablePageLayout();}
        private object Activate_82_SinglePointGraph() { return new global::ZALSAREL.App.Controls.SinglePointGraph();}
        private object Activate_83_TextValuePanel() { return new global::ZALSAREL.App.Controls.TextValuePanel();}
        private object Activate_89_BreadcrumbBarItem() { return new global::Microsoft.UI.Xaml.Controls.BreadcrumbBarItem();}
        private object Activate_91_BreadcrumbBar() { return new global::Microsoft.UI.Xaml.Controls.BreadcrumbBar();}
        private object Activate_92_ItemsRepeater() { return new global::Microsoft.UI.Xaml.Controls.ItemsRepeater();}
        private object Activate_94_ItemCollectionTransitionProvider() { return new global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider();}
        private object Activate_99_AnimatedIcon() { return new global::Microsoft.UI.Xaml.Controls.AnimatedIcon();}
        private object Activate_105_AnimatedAcceptVisualSource() { return new global::Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedAcceptVisualSource();}
        private object Activate_110_AnimatedChevronDownSmallVisualSource() { return new global::Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedChevronDownSmallVisualSource();}
        private object Activate_116_BoolToColumnIndexConverter() { return new global::ZALSAREL.App.Converters.BoolToColumnIndexConverter();}
        private object Activate_117_BoolToGridLengthConverter() { return new global::ZALSAREL.App.Converters.BoolToGridLengthConverter();}
        private object Activate_118_BoolToOpacityConverter() { return new global::ZALSAREL.App.Converters.BoolToOpacityConverter();}
        private object Activate_120_BoolToRowIndexConverter() { return new global::ZALSAREL.App.Converters.BoolToRowIndexConverter();}
        private object Activate_121_BoolToThicknessConverter() { return new global::ZALSAREL.App.Converters.BoolToThicknessConverter();}
        private object Activate_122_BoolToVisibilityConverter() { return new global::ZALSAREL.App.Converters.BoolToVisibilityConverter();}
        private object Activate_124_DateTimeOffsetConverter() { return new global::ZALSAREL.App.Converters.DateTimeOffsetConverter();}
        private object Activate_126_NaNToDefaultValueConverter() { return new global::ZALSAREL.App.Converters.NaNToDefaultValueConverter();}
        private object Activate_127_NegateBoolConverter() { return new global::ZALSAREL.App.Converters.NegateBoolConverter();}
        private object Activate_129_ObjectToVisibilityConverter() { return new global::ZALSAREL.App.Converters.ObjectToVisibilityConverter();}
        private object Activate_130_ResourceTheme() { return new global::ZALSAREL.App.Themes.ResourceTheme();}
        private object Activate_134_LanguageTheme() { return new global::ZALSAREL.App.Themes.LanguageTheme();}
        private object Activate_137_AcrylicBrush() { return new global::Microsoft.UI.Xaml.Media.AcrylicBrush();}
        private object Activate_140_NumberControl() { return new global::ZALSAREL.App.Controls.NumberControl();}
        private object Activate_142_SliderNumberControl() { return new global::ZALSAREL.App.Controls.SliderNumberControl();}
        private object Activate_144_StringExtension() { return new global::ZALSAREL.App.Markup.StringExtension();}
        private object Activate_147_Expander() { return new global::Microsoft.UI.Xaml.Controls.Expander();}
        private object Activate_151_AnimatedChevronUpDownSmallVisualSource() { return new global::Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedChevronUpDownSmallVisualSource();}
        private object Activate_153_InfoBar() { return new global::Microsoft.UI.Xaml.Controls.InfoBar();}
        private object Activate_157_InfoBarTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings();}
        private object Activate_158_InfoBarPanel() { return new global::Microsoft.UI.Xaml.Controls.Primitives.InfoBarPanel();}
        private object Activate_161_NavigationViewItem() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem();}
        private object Activate_163_InfoBadge() { return new global::Microsoft.UI.Xaml.Controls.InfoBadge();}
        private object Activate_165_NavigationView() { return new global::Microsoft.UI.Xaml.Controls.NavigationView();}
        private object Activate_174_NavigationViewTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings();}
        private object Activate_175_ItemsRepeaterScrollHost() { return new global::Microsoft.UI.Xaml.Controls.ItemsRepeaterScrollHost();}
        private object Activate_177_NavigationViewItemSeparator() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItemSeparator();}
        private object Activate_178_StackLayout() { return new global::Microsoft.UI.Xaml.Controls.StackLayout();}
        private object Activate_179_VirtualizingLayout() { return new global::Microsoft.UI.Xaml.Controls.VirtualizingLayout();}
        private object Activate_182_PopupContainer() { return new global::ZALSAREL.App.Controls.PopupContainer();}
        private object Activate_183_IconRadioButton() { return new global::ZALSAREL.App.Controls.IconRadioButton();}
        private object Activate_185_EnhancedRadioButton() { return new global::ZALSAREL.App.Controls.EnhancedRadioButton();}
        private object Activate_188_TreeViewNode() { return new global::Microsoft.UI.Xaml.Controls.TreeViewNode();}

        private void StaticInitializer_0_BaseGraph() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.BaseGraph).TypeHandle);}
        private void StaticInitializer_5_ReadOnlyObservableCollection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ReadOnlyObservableCollection<double>).TypeHandle);}
        private void StaticInitializer_6_ReadOnlyCollection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<double>).TypeHandle);}
        private void StaticInitializer_9_BarGraph() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.BarGraph).TypeHandle);}
        private void StaticInitializer_10_ICollection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.ICollection<global::ZALSAREL.App.Controls.BarData>).TypeHandle);}
        private void StaticInitializer_11_BarData() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.BarData).TypeHandle);}
        private void StaticInitializer_12_Nullable() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::ZALSAREL.PerformanceMetrics.GpuLimitIndicator>).TypeHandle);}
        private void StaticInitializer_13_ValueType() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.ValueType).TypeHandle);}
        private void StaticInitializer_14_GpuLimitIndicator() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.PerformanceMetrics.GpuLimitIndicator).TypeHandle);}
        private void StaticInitializer_15_Enum() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Enum).TypeHandle);}
        private void StaticInitializer_16_IDictionary() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IDictionary<object, string>).TypeHandle);}
        private void StaticInitializer_17_EllipsisTextBlock() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.EllipsisTextBlock).TypeHandle);}
        private void StaticInitializer_18_BaseControlPanel() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.BaseControlPanel).TypeHandle);}
        private void StaticInitializer_20_ImageTypeToVisibilityConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ImageTypeToVisibilityConverter).TypeHandle);}
        private void StaticInitializer_21_StringToVisibilityConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.StringToVisibilityConverter).TypeHandle);}
        private void StaticInitializer_22_QuestionMarkToolTip() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.QuestionMarkToolTip).TypeHandle);}
        private void StaticInitializer_25_GenericPanel() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.GenericPanel).TypeHandle);}
        private void StaticInitializer_29_CornerRadius() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.CornerRadius).TypeHandle);}
        private void StaticInitializer_31_ImageType() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Dictionaries.ImageType).TypeHandle);}
        private void StaticInitializer_32_Interaction() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.Interaction).TypeHandle);}
        private void StaticInitializer_33_BehaviorCollection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.BehaviorCollection).TypeHandle);}
        private void StaticInitializer_37_EventTriggerBehavior() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.EventTriggerBehavior).TypeHandle);}
        private void StaticInitializer_38_Trigger() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.Trigger).TypeHandle);}
        private void StaticInitializer_39_Behavior() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.Behavior).TypeHandle);}
        private void StaticInitializer_40_ActionCollection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.ActionCollection).TypeHandle);}
        private void StaticInitializer_41_ControlStoryboardAction() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.ControlStoryboardAction).TypeHandle);}
        private void StaticInitializer_42_ControlStoryboardOption() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.ControlStoryboardOption).TypeHandle);}
        private void StaticInitializer_44_HotkeyButton() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.HotkeyButton).TypeHandle);}
        private void StaticInitializer_45_InteractiveGraph() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.InteractiveGraph).TypeHandle);}
        private void StaticInitializer_46_ReadOnlyCollection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::ZALSAREL.App.Controls.InteractiveGraphControlPoint>).TypeHandle);}
        private void StaticInitializer_47_InteractiveGraphControlPoint() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.InteractiveGraphControlPoint).TypeHandle);}
        private void StaticInitializer_48_Nullable() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<double>).TypeHandle);}
        private void StaticInitializer_49_DoubleFormatter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.DoubleFormatter).TypeHandle);}
        private void StaticInitializer_50_GraphControlPoint() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.GraphControlPoint).TypeHandle);}
        private void StaticInitializer_51_Notifier() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.Notifier).TypeHandle);}
        private void StaticInitializer_52_ObservableValidator() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.ComponentModel.ObservableValidator).TypeHandle);}
        private void StaticInitializer_53_ObservableObject() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.ComponentModel.ObservableObject).TypeHandle);}
        private void StaticInitializer_54_ObservableElementPropertyCollection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.ObservableElementPropertyCollection<global::ZALSAREL.App.Controls.GraphControlPoint>).TypeHandle);}
        private void StaticInitializer_55_ObservableCollection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ZALSAREL.App.Controls.GraphControlPoint>).TypeHandle);}
        private void StaticInitializer_56_Collection() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::ZALSAREL.App.Controls.GraphControlPoint>).TypeHandle);}
        private void StaticInitializer_57_IEnumerable() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IEnumerable<global::System.ComponentModel.DataAnnotations.ValidationResult>).TypeHandle);}
        private void StaticInitializer_58_NullableDoubleToDoubleConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.NullableDoubleToDoubleConverter).TypeHandle);}
        private void StaticInitializer_59_ValueConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ValueConverter<global::System.Nullable<double>, double>).TypeHandle);}
        private void StaticInitializer_60_SafeNumberBox() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.SafeNumberBox).TypeHandle);}
        private void StaticInitializer_61_NumberBox() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NumberBox).TypeHandle);}
        private void StaticInitializer_63_INumberFormatter2() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.Globalization.NumberFormatting.INumberFormatter2).TypeHandle);}
        private void StaticInitializer_64_NumberBoxSpinButtonPlacementMode() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode).TypeHandle);}
        private void StaticInitializer_65_Func() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Func<double, double>).TypeHandle);}
        private void StaticInitializer_66_MulticastDelegate() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.MulticastDelegate).TypeHandle);}
        private void StaticInitializer_67_Delegate() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Delegate).TypeHandle);}
        private void StaticInitializer_71_NumberBoxValidationMode() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode).TypeHandle);}
        private void StaticInitializer_72_LineGraph() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.LineGraph).TypeHandle);}
        private void StaticInitializer_73_Nullable() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::Windows.UI.Color>).TypeHandle);}
        private void StaticInitializer_74_Color() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.UI.Color).TypeHandle);}
        private void StaticInitializer_75_IReadOnlyList() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IReadOnlyList<object>).TypeHandle);}
        private void StaticInitializer_76_OutlinedTextBlock() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.OutlinedTextBlock).TypeHandle);}
        private void StaticInitializer_79_PageHeader() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.PageHeader).TypeHandle);}
        private void StaticInitializer_80_RichToolTip() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.RichToolTip).TypeHandle);}
        private void StaticInitializer_81_ScrollablePageLayout() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.ScrollablePageLayout).TypeHandle);}
        private void StaticInitializer_82_SinglePointGraph() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.SinglePointGraph).TypeHandle);}
        private void StaticInitializer_83_TextValuePanel() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.TextValuePanel).TypeHandle);}
        private void StaticInitializer_85_Thickness() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Thickness).TypeHandle);}
        private void StaticInitializer_88_FontWeight() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.UI.Text.FontWeight).TypeHandle);}
        private void StaticInitializer_89_BreadcrumbBarItem() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.BreadcrumbBarItem).TypeHandle);}
        private void StaticInitializer_91_BreadcrumbBar() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.BreadcrumbBar).TypeHandle);}
        private void StaticInitializer_92_ItemsRepeater() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ItemsRepeater).TypeHandle);}
        private void StaticInitializer_94_ItemCollectionTransitionProvider() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider).TypeHandle);}
        private void StaticInitializer_95_ItemsSourceView() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ItemsSourceView).TypeHandle);}
        private void StaticInitializer_96_Layout() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.Layout).TypeHandle);}
        private void StaticInitializer_98_TextBlockTrimTooltip() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Helpers.TextBlockTrimTooltip).TypeHandle);}
        private void StaticInitializer_99_AnimatedIcon() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.AnimatedIcon).TypeHandle);}
        private void StaticInitializer_101_IAnimatedVisualSource2() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.IAnimatedVisualSource2).TypeHandle);}
        private void StaticInitializer_105_AnimatedAcceptVisualSource() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedAcceptVisualSource).TypeHandle);}
        private void StaticInitializer_106_IReadOnlyDictionary() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IReadOnlyDictionary<string,double>).TypeHandle);}
        private void StaticInitializer_107_ComboBoxHelper() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ComboBoxHelper).TypeHandle);}
        private void StaticInitializer_110_AnimatedChevronDownSmallVisualSource() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedChevronDownSmallVisualSource).TypeHandle);}
        private void StaticInitializer_114_GridLength() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.GridLength).TypeHandle);}
        private void StaticInitializer_115_GridUnitType() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.GridUnitType).TypeHandle);}
        private void StaticInitializer_116_BoolToColumnIndexConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.BoolToColumnIndexConverter).TypeHandle);}
        private void StaticInitializer_117_BoolToGridLengthConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.BoolToGridLengthConverter).TypeHandle);}
        private void StaticInitializer_118_BoolToOpacityConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.BoolToOpacityConverter).TypeHandle);}
        private void StaticInitializer_119_ValueConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ValueConverter<bool,double>).TypeHandle);}
        private void StaticInitializer_120_BoolToRowIndexConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.BoolToRowIndexConverter).TypeHandle);}
        private void StaticInitializer_121_BoolToThicknessConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.BoolToThicknessConverter).TypeHandle);}
        private void StaticInitializer_122_BoolToVisibilityConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.BoolToVisibilityConverter).TypeHandle);}
        private void StaticInitializer_123_ValueConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ValueConverter<bool,global::Microsoft.UI.Xaml.Visibility>).TypeHandle);}
        private void StaticInitializer_124_DateTimeOffsetConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.DateTimeOffsetConverter).TypeHandle);}
        private void StaticInitializer_125_ValueConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ValueConverter<global::System.Nullable<global::System.DateTimeOffset>, string>).TypeHandle);}
        private void StaticInitializer_126_NaNToDefaultValueConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.NaNToDefaultValueConverter).TypeHandle);}
        private void StaticInitializer_127_NegateBoolConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.NegateBoolConverter).TypeHandle);}
        private void StaticInitializer_128_ValueConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ValueConverter<bool,bool>).TypeHandle);}
        private void StaticInitializer_129_ObjectToVisibilityConverter() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ObjectToVisibilityConverter).TypeHandle);}
        private void StaticInitializer_130_ResourceTheme() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Themes.ResourceTheme).TypeHandle);}
        private void StaticInitializer_131_ITheme() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Themes.ITheme).TypeHandle);}
        private void StaticInitializer_132_Nullable() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<int>).TypeHandle);}
        private void StaticInitializer_133_Nullable() { global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::Microsoft.UI.Xaml.Thickness>).TypeHandle);}
    }
}

#pragma warning restore 1591
