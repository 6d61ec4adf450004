#pragma warning disable 1591

namespace ZALSAREL.App.App_Resources_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private object get_687_ResourceTheme_DefaultListViewItemBackgroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultListViewItemBackgroundPointerOverColor;
        }
        private object get_688_ResourceTheme_DefaultListViewItemBackgroundSelectedPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultListViewItemBackgroundSelectedPointerOverColor;
        }
        private object get_689_ResourceTheme_DefaultListViewItemForegroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultListViewItemForegroundPointerOverColor;
        }
        private object get_690_ResourceTheme_ProfileListGridItemBorderColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ProfileListGridItemBorderColor;
        }
        private object get_691_ResourceTheme_ScalingFactor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ScalingFactor;
        }
        private object get_692_ResourceTheme_RadioButtonsToggleIconBackgroundCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.RadioButtonsToggleIconBackgroundCheckedColor;
        }
        private object get_693_ResourceTheme_RadioButtonsToggleIconBackgroundUncheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.RadioButtonsToggleIconBackgroundUncheckedColor;
        }
        private object get_694_ResourceTheme_RadioButtonsToggleIconBorderCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.RadioButtonsToggleIconBorderCheckedColor;
        }
        private object get_695_ResourceTheme_RadioButtonsToggleIconBorderUncheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.RadioButtonsToggleIconBorderUncheckedColor;
        }
        private object get_696_ResourceTheme_RadioButtonsToggleIconForegroundCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.RadioButtonsToggleIconForegroundCheckedColor;
        }
        private object get_697_ResourceTheme_RadioButtonsToggleIconForegroundUncheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.RadioButtonsToggleIconForegroundUncheckedColor;
        }
        private object get_698_ResourceTheme_AppTitleBarBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.AppTitleBarBackgroundColor;
        }
        private object get_699_ResourceTheme_SelectorToggleButtonBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SelectorToggleButtonBackgroundColor;
        }
        private object get_700_ResourceTheme_SelectorToggleButtonBackgroundCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SelectorToggleButtonBackgroundCheckedColor;
        }
        private object get_701_ResourceTheme_SelectorToggleButtonForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SelectorToggleButtonForegroundColor;
        }
        private object get_702_ResourceTheme_SelectorToggleButtonForegroundCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SelectorToggleButtonForegroundCheckedColor;
        }
        private object get_703_ResourceTheme_SelectorToggleButtonBorderColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SelectorToggleButtonBorderColor;
        }
        private object get_704_ResourceTheme_SelectorToggleButtonBorderCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SelectorToggleButtonBorderCheckedColor;
        }
        private object get_705_ResourceTheme_SelectorToggleButtonInnerBorderColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SelectorToggleButtonInnerBorderColor;
        }
        private object get_706_ResourceTheme_PerfGpuAdapterIconForegroundCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.PerfGpuAdapterIconForegroundCheckedColor;
        }
        private object get_707_ResourceTheme_InfoBadgeBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBadgeBackgroundColor;
        }
        private object get_708_ResourceTheme_InfoBadgeForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBadgeForegroundColor;
        }
        private object get_709_ResourceTheme_InfoBarErrorSeverityBackgroundBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarErrorSeverityBackgroundBrush;
        }
        private object get_710_ResourceTheme_InfoBarWarningSeverityBackgroundBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarWarningSeverityBackgroundBrush;
        }
        private object get_711_ResourceTheme_InfoBarSuccessSeverityBackgroundBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarSuccessSeverityBackgroundBrush;
        }
        private object get_712_ResourceTheme_InfoBarInformationalSeverityBackgroundBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarInformationalSeverityBackgroundBrush;
        }
        private object get_713_ResourceTheme_InfoBarInformationalSeverityBorderBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarInformationalSeverityBorderBrush;
        }
        private object get_714_ResourceTheme_InfoBarErrorSeverityBorderBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarErrorSeverityBorderBrush;
        }
        private object get_715_ResourceTheme_InfoBarWarningSeverityBorderBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarWarningSeverityBorderBrush;
        }
        private object get_716_ResourceTheme_InfoBarSuccessSeverityBorderBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarSuccessSeverityBorderBrush;
        }
        private object get_717_ResourceTheme_InfoBarErrorSeverityIconBackground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarErrorSeverityIconBackground;
        }
        private object get_718_ResourceTheme_InfoBarWarningSeverityIconBackground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarWarningSeverityIconBackground;
        }
        private object get_719_ResourceTheme_InfoBarSuccessSeverityIconBackground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarSuccessSeverityIconBackground;
        }
        private object get_720_ResourceTheme_InfoBarInformationalSeverityIconBackground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarInformationalSeverityIconBackground;
        }
        private object get_721_ResourceTheme_InfoBarErrorSeverityIconForeground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarErrorSeverityIconForeground;
        }
        private object get_722_ResourceTheme_InfoBarWarningSeverityIconForeground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarWarningSeverityIconForeground;
        }
        private object get_723_ResourceTheme_InfoBarSuccessSeverityIconForeground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarSuccessSeverityIconForeground;
        }
        private object get_724_ResourceTheme_InfoBarInformationalSeverityIconForeground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarInformationalSeverityIconForeground;
        }
        private object get_725_ResourceTheme_InfoBarTitleForeground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarTitleForeground;
        }
        private object get_726_ResourceTheme_InfoBarMessageForeground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarMessageForeground;
        }
        private object get_727_ResourceTheme_InfoBarHyperlinkButtonForeground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarHyperlinkButtonForeground;
        }
        private object get_728_ResourceTheme_InfoBarBorderBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarBorderBrush;
        }
        private object get_729_ResourceTheme_InfoBarCloseButtonForeground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoBarCloseButtonForeground;
        }
        private object get_730_ResourceTheme_IgsPageHeaderForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.IgsPageHeaderForegroundColor;
        }
        private object get_731_ResourceTheme_DisplayIdentifyBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DisplayIdentifyBackgroundColor;
        }
        private object get_732_ResourceTheme_DisplayIdentifyIconColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DisplayIdentifyIconColor;
        }
        private object get_733_ResourceTheme_DisplayIdentifyPipeColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DisplayIdentifyPipeColor;
        }
        private object get_734_ResourceTheme_DisplayIdentifyTextColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DisplayIdentifyTextColor;
        }
        private object get_735_ResourceTheme_SplitButtonBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBackgroundColor;
        }
        private object get_736_ResourceTheme_SplitButtonBackgroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBackgroundPointerOverColor;
        }
        private object get_737_ResourceTheme_SplitButtonBackgroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBackgroundPressedColor;
        }
        private object get_738_ResourceTheme_SplitButtonBackgroundDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBackgroundDisabledColor;
        }
        private object get_739_ResourceTheme_SplitButtonBackgroundCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBackgroundCheckedColor;
        }
        private object get_740_ResourceTheme_SplitButtonBackgroundCheckedPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBackgroundCheckedPointerOverColor;
        }
        private object get_741_ResourceTheme_SplitButtonBackgroundCheckedPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBackgroundCheckedPressedColor;
        }
        private object get_742_ResourceTheme_SplitButtonBackgroundCheckedDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBackgroundCheckedDisabledColor;
        }
        private object get_743_ResourceTheme_SplitButtonForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonForegroundColor;
        }
        private object get_744_ResourceTheme_SplitButtonForegroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonForegroundPointerOverColor;
        }
        private object get_745_ResourceTheme_SplitButtonForegroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonForegroundPressedColor;
        }
        private object get_746_ResourceTheme_SplitButtonForegroundDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonForegroundDisabledColor;
        }
        private object get_747_ResourceTheme_SplitButtonForegroundCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonForegroundCheckedColor;
        }
        private object get_748_ResourceTheme_SplitButtonForegroundCheckedPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonForegroundCheckedPointerOverColor;
        }
        private object get_749_ResourceTheme_SplitButtonForegroundCheckedPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonForegroundCheckedPressedColor;
        }
        private object get_750_ResourceTheme_SplitButtonForegroundCheckedDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonForegroundCheckedDisabledColor;
        }
        private object get_751_ResourceTheme_SplitButtonForegroundSecondaryColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonForegroundSecondaryColor;
        }
        private object get_752_ResourceTheme_SplitButtonForegroundSecondaryPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonForegroundSecondaryPressedColor;
        }
        private object get_753_ResourceTheme_SplitButtonBorderColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBorderColor;
        }
        private object get_754_ResourceTheme_SplitButtonBorderPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBorderPointerOverColor;
        }
        private object get_755_ResourceTheme_SplitButtonBorderPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBorderPressedColor;
        }
        private object get_756_ResourceTheme_SplitButtonBorderDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBorderDisabledColor;
        }
        private object get_757_ResourceTheme_SplitButtonBorderCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBorderCheckedColor;
        }
        private object get_758_ResourceTheme_SplitButtonBorderCheckedPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBorderCheckedPointerOverColor;
        }
        private object get_759_ResourceTheme_SplitButtonBorderCheckedPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBorderCheckedPressedColor;
        }
        private object get_760_ResourceTheme_SplitButtonBorderCheckedDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBorderCheckedDisabledColor;
        }
        private object get_761_ResourceTheme_SplitButtonBorderDividerColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBorderDividerColor;
        }
        private object get_762_ResourceTheme_SplitButtonBorderCheckedDividerColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SplitButtonBorderCheckedDividerColor;
        }
        private object get_763_ResourceTheme_EnhancedRadioButtonBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.EnhancedRadioButtonBackgroundColor;
        }
        private object get_764_ResourceTheme_EnhancedRadioButtonBackgroundCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.EnhancedRadioButtonBackgroundCheckedColor;
        }
        private object get_765_ResourceTheme_EnhancedRadioButtonForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.EnhancedRadioButtonForegroundColor;
        }
        private object get_766_ResourceTheme_EnhancedRadioButtonForegroundCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.EnhancedRadioButtonForegroundCheckedColor;
        }
        private object get_767_ResourceTheme_EnhancedRadioButtonSelectorDotColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.EnhancedRadioButtonSelectorDotColor;
        }
        private object get_768_ResourceTheme_HyperlinkForeground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperlinkForeground;
        }
        private object get_769_ResourceTheme_HyperlinkForegroundPointerOver(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperlinkForegroundPointerOver;
        }
        private object get_770_ResourceTheme_HyperlinkForegroundPressed(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperlinkForegroundPressed;
        }
        private object get_771_ResourceTheme_HotkeyCaptureBorderBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyCaptureBorderBrush;
        }
        private object get_772_ResourceTheme_HotkeyCaptureBorderBrushValid(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyCaptureBorderBrushValid;
        }
        private object get_773_ResourceTheme_HotkeyCaptureBorderBrushInValid(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyCaptureBorderBrushInValid;
        }
        private object get_774_ResourceTheme_EnhancedRadioButtonBackgroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.EnhancedRadioButtonBackgroundPointerOverColor;
        }
        private object get_775_ResourceTheme_EnhancedRadioButtonBackgroundCheckedPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.EnhancedRadioButtonBackgroundCheckedPointerOverColor;
        }
        private object get_776_ResourceTheme_EnhancedRadioButtonBackgroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.EnhancedRadioButtonBackgroundPressedColor;
        }
        private object get_777_ResourceTheme_EnhancedRadioButtonForegroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.EnhancedRadioButtonForegroundPointerOverColor;
        }
        private object get_778_ResourceTheme_EnhancedRadioButtonForegroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.EnhancedRadioButtonForegroundPressedColor;
        }
        private object get_779_ResourceTheme_HotkeyButtonBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyButtonBackgroundColor;
        }
        private object get_780_ResourceTheme_HotkeyButtonBorderColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyButtonBorderColor;
        }
        private object get_781_ResourceTheme_HotkeyButtonForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyButtonForegroundColor;
        }
        private object get_782_ResourceTheme_HotkeyButtonBackgroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyButtonBackgroundPointerOverColor;
        }
        private object get_783_ResourceTheme_HotkeyButtonBorderPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyButtonBorderPointerOverColor;
        }
        private object get_784_ResourceTheme_HotkeyButtonForegroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyButtonForegroundPointerOverColor;
        }
        private object get_785_ResourceTheme_HotkeyButtonBackgroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyButtonBackgroundPressedColor;
        }
        private object get_786_ResourceTheme_HotkeyButtonBorderPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyButtonBorderPressedColor;
        }
        private object get_787_ResourceTheme_HotkeyButtonForegroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyButtonForegroundPressedColor;
        }
        private object get_788_ResourceTheme_HotkeyButtonBackgroundDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyButtonBackgroundDisabledColor;
        }
        private object get_789_ResourceTheme_HotkeyButtonBorderDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyButtonBorderDisabledColor;
        }
        private object get_790_ResourceTheme_HotkeyButtonForegroundDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyButtonForegroundDisabledColor;
        }
        private object get_791_ResourceTheme_HotkeyButtonBackgroundFocusedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HotkeyButtonBackgroundFocusedColor;
        }
        private object get_792_ResourceTheme_HideProfileCheckBoxContainerBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxContainerBackgroundColor;
        }
        private object get_793_ResourceTheme_HideProfileCheckBoxContainerBorderColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxContainerBorderColor;
        }
        private object get_794_ResourceTheme_MetricsDragHandleBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.MetricsDragHandleBackgroundColor;
        }
        private object get_795_ResourceTheme_MetricsDragHandleBorderColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.MetricsDragHandleBorderColor;
        }
        private object get_796_ResourceTheme_MetricsDragHandleForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.MetricsDragHandleForegroundColor;
        }
        private object get_797_ResourceTheme_OverlayBorderColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.OverlayBorderColor;
        }
        private object get_798_LanguageTheme_CurrentLanguage(object instance)
        {
            global::ZALSAREL.App.Themes.LanguageTheme that = (global::ZALSAREL.App.Themes.LanguageTheme)instance;
            return that.CurrentLanguage;
        }
        private void set_798_LanguageTheme_CurrentLanguage(object instance, object Value)
        {
            global::ZALSAREL.App.Themes.LanguageTheme that = (global::ZALSAREL.App.Themes.LanguageTheme)instance;
            that.CurrentLanguage = (global::System.Nullable<global::ZALSAREL.Localization.AppLanguage>)Value;
        }
        private object get_799_AcrylicBrush_TintColor(object instance)
        {
            global::Microsoft.UI.Xaml.Media.AcrylicBrush that = (global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance;
            return that.TintColor;
        }
        private void set_799_AcrylicBrush_TintColor(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Media.AcrylicBrush that = (global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance;
            that.TintColor = (global::Windows.UI.Color)Value;
        }
        private object get_800_AcrylicBrush_TintOpacity(object instance)
        {
            global::Microsoft.UI.Xaml.Media.AcrylicBrush that = (global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance;
            return that.TintOpacity;
        }
        private void set_800_AcrylicBrush_TintOpacity(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Media.AcrylicBrush that = (global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance;
            that.TintOpacity = (global::System.Double)Value;
        }
        private object get_801_AcrylicBrush_AlwaysUseFallback(object instance)
        {
            global::Microsoft.UI.Xaml.Media.AcrylicBrush that = (global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance;
            return that.AlwaysUseFallback;
        }
    }
}

#pragma warning restore 1591
