#pragma warning disable 1591

namespace ZALSAREL.App.App_Resources_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private object? get_572_ResourceTheme_IgsListItemBorderlessButtonNormalForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.IgsListItemBorderlessButtonNormalForegroundColor;
        }

        private object? get_573_ResourceTheme_IgsListItemBorderlessButtonHoverBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.IgsListItemBorderlessButtonHoverBackgroundColor;
        }

        private object? get_574_ResourceTheme_IgsListItemBorderlessButtonNormalBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.IgsListItemBorderlessButtonNormalBackgroundColor;
        }

        private object? get_575_ResourceTheme_AccentButtonBackgroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.AccentButtonBackgroundPointerOverColor;
        }

        private object? get_576_ResourceTheme_AccentButtonBackgroundDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.AccentButtonBackgroundDisabledColor;
        }

        private object? get_577_ResourceTheme_AccentButtonBorderBrushDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.AccentButtonBorderBrushDisabledColor;
        }

        private object? get_578_ResourceTheme_AccentButtonForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.AccentButtonForegroundColor;
        }

        private object? get_579_ResourceTheme_AccentButtonForegroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.AccentButtonForegroundPointerOverColor;
        }

        private object? get_580_ResourceTheme_AccentButtonForegroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.AccentButtonForegroundPressedColor;
        }

        private object? get_581_ResourceTheme_EnergyBlueShadowColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.EnergyBlueShadowColor;
        }

        private object? get_582_ResourceTheme_EnergyBlueShadowColorHighlight(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.EnergyBlueShadowColorHighlight;
        }

        private object? get_583_ResourceTheme_ExpanderBlueHeaderColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderBlueHeaderColor;
        }

        private object? get_584_ResourceTheme_ExpanderBlueContentColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderBlueContentColor;
        }

        private object? get_585_ResourceTheme_GameTagBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.GameTagBackgroundColor;
        }

        private object? get_586_ResourceTheme_GameTagForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.GameTagForegroundColor;
        }

        private object? get_587_ResourceTheme_AutoSuggestBoxBorder(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.AutoSuggestBoxBorder;
        }

        private object? get_588_ResourceTheme_CheckedFavoriteStarIconColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.CheckedFavoriteStarIconColor;
        }

        private object? get_589_ResourceTheme_HyperLinkButtonBackgroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperLinkButtonBackgroundPressedColor;
        }

        private object? get_590_ResourceTheme_MenuFlyoutBackgroundColorPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.MenuFlyoutBackgroundColorPointerOverColor;
        }

        private object? get_591_ResourceTheme_NavigationItemBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationItemBackgroundColor;
        }

        private object? get_592_ResourceTheme_NavigationItemForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationItemForegroundColor;
        }

        private object? get_593_ResourceTheme_ScrollbarBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ScrollbarBackgroundColor;
        }

        private object? get_594_ResourceTheme_ComboBoxBorderColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxBorderColor;
        }

        private object? get_595_ResourceTheme_AppBarButtonHoverBorderGradientStartColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.AppBarButtonHoverBorderGradientStartColor;
        }

        private object? get_596_ResourceTheme_AppBarButtonHoverBorderGradientStopColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.AppBarButtonHoverBorderGradientStopColor;
        }

        private object? get_597_ResourceTheme_IgsButtonBorderGradientStartColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.IgsButtonBorderGradientStartColor;
        }

        private object? get_598_ResourceTheme_IgsButtonBorderGradientStopColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.IgsButtonBorderGradientStopColor;
        }

        private object? get_599_ResourceTheme_IgsButtonActiveBorderGradientStartColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.IgsButtonActiveBorderGradientStartColor;
        }

        private object? get_600_ResourceTheme_IgsButtonActiveBorderGradientStopColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.IgsButtonActiveBorderGradientStopColor;
        }

        private object? get_601_ResourceTheme_InfoMarkGradientStartColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoMarkGradientStartColor;
        }

        private object? get_602_ResourceTheme_InfoMarkGradientStopColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoMarkGradientStopColor;
        }

        private object? get_603_ResourceTheme_InfoMarkForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.InfoMarkForegroundColor;
        }

        private object? get_604_ResourceTheme_DefaultCheckBoxForeground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultCheckBoxForeground;
        }

        private object? get_605_ResourceTheme_DefaultCheckBoxForegroundDisabled(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultCheckBoxForegroundDisabled;
        }

        private object? get_606_ResourceTheme_DefaultCheckBoxCheckBackgroundFillUnchecked(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultCheckBoxCheckBackgroundFillUnchecked;
        }

        private object? get_607_ResourceTheme_DefaultCheckBoxCheckBackgroundFillUncheckedPressed(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultCheckBoxCheckBackgroundFillUncheckedPressed;
        }

        private object? get_608_ResourceTheme_DefaultCheckBoxCheckBackgroundFillChecked(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultCheckBoxCheckBackgroundFillChecked;
        }

        private object? get_609_ResourceTheme_DefaultCheckBoxCheckBackgroundFillCheckedPressed(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultCheckBoxCheckBackgroundFillCheckedPressed;
        }

        private object? get_610_ResourceTheme_DefaultCheckBoxCheckBackgroundFillCheckedDisabled(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultCheckBoxCheckBackgroundFillCheckedDisabled;
        }

        private object? get_611_ResourceTheme_DefaultCheckBoxCheckBackgroundStrokeUnchecked(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultCheckBoxCheckBackgroundStrokeUnchecked;
        }

        private object? get_612_ResourceTheme_DefaultCheckBoxCheckBackgroundStrokeUncheckedDisabled(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultCheckBoxCheckBackgroundStrokeUncheckedDisabled;
        }

        private object? get_613_ResourceTheme_DefaultCheckBoxCheckBackgroundStrokeChecked(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultCheckBoxCheckBackgroundStrokeChecked;
        }

        private object? get_614_ResourceTheme_DefaultCheckBoxCheckBackgroundStrokeCheckedDisabled(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultCheckBoxCheckBackgroundStrokeCheckedDisabled;
        }

        private object? get_615_ResourceTheme_DefaultCheckBoxCheckGlyphForegroundChecked(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultCheckBoxCheckGlyphForegroundChecked;
        }

        private object? get_616_ResourceTheme_DefaultCheckBoxCheckGlyphForegroundUnchecked(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultCheckBoxCheckGlyphForegroundUnchecked;
        }

        private object? get_617_ResourceTheme_DefaultCheckBoxCheckGlyphForegroundCheckedDisabled(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultCheckBoxCheckGlyphForegroundCheckedDisabled;
        }

        private object? get_618_ResourceTheme_HideProfileCheckBoxForegroundChecked(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxForegroundChecked;
        }

        private object? get_619_ResourceTheme_HideProfileCheckBoxForegroundCheckedDisabled(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxForegroundCheckedDisabled;
        }

        private object? get_620_ResourceTheme_HideProfileCheckBoxForegroundCheckedPointerOver(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxForegroundCheckedPointerOver;
        }

        private object? get_621_ResourceTheme_HideProfileCheckBoxForegroundCheckedPressed(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxForegroundCheckedPressed;
        }

        private object? get_622_ResourceTheme_HideProfileCheckBoxForegroundUnchecked(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxForegroundUnchecked;
        }

        private object? get_623_ResourceTheme_HideProfileCheckBoxForegroundUncheckedDisabled(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxForegroundUncheckedDisabled;
        }

        private object? get_624_ResourceTheme_HideProfileCheckBoxForegroundUncheckedPointerOver(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxForegroundUncheckedPointerOver;
        }

        private object? get_625_ResourceTheme_HideProfileCheckBoxForegroundUncheckedPressed(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxForegroundUncheckedPressed;
        }

        private object? get_626_ResourceTheme_HideProfileCheckBoxBorderChecked(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBorderChecked;
        }

        private object? get_627_ResourceTheme_HideProfileCheckBoxBorderCheckedDisabled(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBorderCheckedDisabled;
        }

        private object? get_628_ResourceTheme_HideProfileCheckBoxBorderCheckedPointerOver(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBorderCheckedPointerOver;
        }

        private object? get_629_ResourceTheme_HideProfileCheckBoxBorderCheckedPressed(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBorderCheckedPressed;
        }

        private object? get_630_ResourceTheme_HideProfileCheckBoxBorderUnchecked(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBorderUnchecked;
        }

        private object? get_631_ResourceTheme_HideProfileCheckBoxBorderUncheckedDisabled(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBorderUncheckedDisabled;
        }

        private object? get_632_ResourceTheme_HideProfileCheckBoxBorderUncheckedPointerOver(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBorderUncheckedPointerOver;
        }

        private object? get_633_ResourceTheme_HideProfileCheckBoxBorderUncheckedPressed(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBorderUncheckedPressed;
        }

        private object? get_634_ResourceTheme_HideProfileCheckBoxBackgroundChecked(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBackgroundChecked;
        }

        private object? get_635_ResourceTheme_HideProfileCheckBoxBackgroundCheckedDisabled(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBackgroundCheckedDisabled;
        }

        private object? get_636_ResourceTheme_HideProfileCheckBoxBackgroundCheckedPointerOver(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBackgroundCheckedPointerOver;
        }

        private object? get_637_ResourceTheme_HideProfileCheckBoxBackgroundCheckedPressed(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBackgroundCheckedPressed;
        }

        private object? get_638_ResourceTheme_HideProfileCheckBoxBackgroundUnchecked(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBackgroundUnchecked;
        }

        private object? get_639_ResourceTheme_HideProfileCheckBoxBackgroundUncheckedDisabled(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBackgroundUncheckedDisabled;
        }

        private object? get_640_ResourceTheme_HideProfileCheckBoxBackgroundUncheckedPointerOver(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBackgroundUncheckedPointerOver;
        }

        private object? get_641_ResourceTheme_HideProfileCheckBoxBackgroundUncheckedPressed(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HideProfileCheckBoxBackgroundUncheckedPressed;
        }

        private object? get_642_ResourceTheme_ProfilesTextBlockForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ProfilesTextBlockForegroundColor;
        }

        private object? get_643_ResourceTheme_ProfileFavoriteCheckboxHoverBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ProfileFavoriteCheckboxHoverBackgroundColor;
        }

        private object? get_644_ResourceTheme_ProfilesDotsFlyoutHoverBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ProfilesDotsFlyoutHoverBackgroundColor;
        }

        private object? get_645_ResourceTheme_ProfilesDotsFlyoutHoverForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ProfilesDotsFlyoutHoverForegroundColor;
        }

        private object? get_646_ResourceTheme_ProfilesDotsFlyoutPressedBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ProfilesDotsFlyoutPressedBackgroundColor;
        }

        private object? get_647_ResourceTheme_ProfilesDotsFlyoutPressedForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ProfilesDotsFlyoutPressedForegroundColor;
        }

        private object? get_648_ResourceTheme_ProfilesDotsFlyoutBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ProfilesDotsFlyoutBackgroundColor;
        }

        private object? get_649_ResourceTheme_ToggleButtonsRadioCheckedBackground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ToggleButtonsRadioCheckedBackground;
        }

        private object? get_650_ResourceTheme_ToggleButtonsRadioCheckedBorder(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ToggleButtonsRadioCheckedBorder;
        }

        private object? get_651_ResourceTheme_ToggleButtonsRadioUncheckedBackground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ToggleButtonsRadioUncheckedBackground;
        }

        private object? get_652_ResourceTheme_ToggleButtonsRadioUncheckedBorder(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ToggleButtonsRadioUncheckedBorder;
        }

        private object? get_653_ResourceTheme_BorderlessButtonForeground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BorderlessButtonForeground;
        }

        private object? get_654_ResourceTheme_BorderlessButtonHoverForeground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BorderlessButtonHoverForeground;
        }

        private object? get_655_ResourceTheme_BorderlessButtonHoverBackground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BorderlessButtonHoverBackground;
        }

        private object? get_656_ResourceTheme_RadioButtonsBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.RadioButtonsBackgroundColor;
        }

        private object? get_657_ResourceTheme_RadioButtonsBackgroundCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.RadioButtonsBackgroundCheckedColor;
        }

        private object? get_658_ResourceTheme_RadioButtonsForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.RadioButtonsForegroundColor;
        }

        private object? get_659_ResourceTheme_RadioButtonsForegroundCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.RadioButtonsForegroundCheckedColor;
        }

        private object? get_660_ResourceTheme_RadioButtonsBorderColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.RadioButtonsBorderColor;
        }

        private object? get_661_ResourceTheme_RadioButtonsBorderCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.RadioButtonsBorderCheckedColor;
        }

        private object? get_662_ResourceTheme_RadioButtonsBorderPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.RadioButtonsBorderPointerOverColor;
        }

        private object? get_663_ResourceTheme_RadioButtonsBorderPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.RadioButtonsBorderPressedColor;
        }

        private object? get_664_ResourceTheme_ProfileAcrylicTintColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ProfileAcrylicTintColor;
        }

        private object? get_665_ResourceTheme_ProfileAcrylicBrushOpacity(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ProfileAcrylicBrushOpacity;
        }

        private object? get_666_ResourceTheme_IgsHomePageBannerBackgroundImage(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.IgsHomePageBannerBackgroundImage;
        }

        private object? get_667_ResourceTheme_IgsSelectMetricsListIconColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.IgsSelectMetricsListIconColor;
        }

        private object? get_668_ResourceTheme_MetricsListViewBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.MetricsListViewBackgroundColor;
        }

        private object? get_669_ResourceTheme_GenericPanelLabelForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.GenericPanelLabelForegroundColor;
        }

        private object? get_670_ResourceTheme_GenericPanelDescriptionForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.GenericPanelDescriptionForegroundColor;
        }

        private object? get_671_ResourceTheme_GenericPanelBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.GenericPanelBackgroundColor;
        }

        private object? get_672_ResourceTheme_SupportButtonBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SupportButtonBackgroundColor;
        }

        private object? get_673_ResourceTheme_SupportButtonBackgroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SupportButtonBackgroundPointerOverColor;
        }

        private object? get_674_ResourceTheme_SupportButtonForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SupportButtonForegroundColor;
        }

        private object? get_675_ResourceTheme_SupportButtonForegroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SupportButtonForegroundPointerOverColor;
        }

        private object? get_676_ResourceTheme_SupportButtonBorderColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.SupportButtonBorderColor;
        }

        private object? get_677_ResourceTheme_DefaultListViewItemForeground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultListViewItemForeground;
        }

        private object? get_678_ResourceTheme_DefaultListViewItemPressedForeground(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultListViewItemPressedForeground;
        }

        private object? get_679_ResourceTheme_DefaultListViewItemCheckBoxBorderBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultListViewItemCheckBoxBorderBrush;
        }

        private object? get_680_ResourceTheme_DefaultListViewItemCheckBoxBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultListViewItemCheckBoxBrush;
        }

        private object? get_681_ResourceTheme_DefaultListViewItemCheckBoxPointerOverBorderBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultListViewItemCheckBoxPointerOverBorderBrush;
        }

        private object? get_682_ResourceTheme_DefaultListViewItemCheckBoxPointerOverBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultListViewItemCheckBoxPointerOverBrush;
        }

        private object? get_683_ResourceTheme_DefaultListViewItemCheckBoxPressedBorderBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultListViewItemCheckBoxPressedBorderBrush;
        }

        private object? get_684_ResourceTheme_DefaultListViewItemCheckBoxSelectedBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultListViewItemCheckBoxSelectedBrush;
        }

        private object? get_685_ResourceTheme_DefaultListViewItemCheckBoxSelectedPointerOverBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultListViewItemCheckBoxSelectedPointerOverBrush;
        }

        private object? get_686_ResourceTheme_DefaultListViewItemCheckBoxSelectedPressedBrush(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.DefaultListViewItemCheckBoxSelectedPressedBrush;
        }
    }
}

#pragma warning restore 1591
