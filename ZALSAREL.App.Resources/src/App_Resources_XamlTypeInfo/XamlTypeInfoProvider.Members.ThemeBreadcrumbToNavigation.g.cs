#pragma warning disable 1591

namespace ZALSAREL.App.App_Resources_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private object get_220_ResourceTheme_BreadcrumbBarEllipsisDropDownItemForegroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarEllipsisDropDownItemForegroundPointerOverColor;
        }
        private object get_221_ResourceTheme_BreadcrumbBarEllipsisDropDownItemForegroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarEllipsisDropDownItemForegroundPressedColor;
        }
        private object get_222_ResourceTheme_BreadcrumbBarFocusForegroundBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarFocusForegroundBrushColor;
        }
        private object get_223_ResourceTheme_BreadcrumbBarHoverForegroundBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarHoverForegroundBrushColor;
        }
        private object get_224_ResourceTheme_BreadcrumbBarNormalForegroundBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarNormalForegroundBrushColor;
        }
        private object get_225_ResourceTheme_BreadcrumbBarPressedForegroundBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarPressedForegroundBrushColor;
        }
        private object get_226_ResourceTheme_BreadcrumbBarChevronForegroundBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.BreadcrumbBarChevronForegroundBrushColor;
        }
        private object get_227_ResourceTheme_CheckedFavoriteStarIconForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.CheckedFavoriteStarIconForegroundColor;
        }
        private object get_228_ResourceTheme_ComboBoxBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxBackgroundColor;
        }
        private object get_229_ResourceTheme_ComboBoxBackgroundDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxBackgroundDisabledColor;
        }
        private object get_230_ResourceTheme_ComboBoxBackgroundFocusedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxBackgroundFocusedColor;
        }
        private object get_231_ResourceTheme_ComboBoxBackgroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxBackgroundPointerOverColor;
        }
        private object get_232_ResourceTheme_ComboBoxBackgroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxBackgroundPressedColor;
        }
        private object get_233_ResourceTheme_ComboBoxBackgroundUnfocusedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxBackgroundUnfocusedColor;
        }
        private object get_234_ResourceTheme_ComboBoxBorderBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxBorderBrushColor;
        }
        private object get_235_ResourceTheme_ComboBoxBorderBrushDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxBorderBrushDisabledColor;
        }
        private object get_236_ResourceTheme_ComboBoxBorderBrushPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxBorderBrushPointerOverColor;
        }
        private object get_237_ResourceTheme_ComboBoxBorderBrushPressedColorStart(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxBorderBrushPressedColorStart;
        }
        private object get_238_ResourceTheme_ComboBoxBorderBrushPressedColorStop(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxBorderBrushPressedColorStop;
        }
        private object get_239_ResourceTheme_ComboBoxDropDownBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxDropDownBackgroundColor;
        }
        private object get_240_ResourceTheme_ComboBoxDropDownBackgroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxDropDownBackgroundPointerOverColor;
        }
        private object get_241_ResourceTheme_ComboBoxDropDownBackgroundPointerPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxDropDownBackgroundPointerPressedColor;
        }
        private object get_242_ResourceTheme_ComboBoxDropDownBorderBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxDropDownBorderBrushColor;
        }
        private object get_243_ResourceTheme_ComboBoxDropDownGlyphForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxDropDownGlyphForegroundColor;
        }
        private object get_244_ResourceTheme_ComboBoxDropDownGlyphForegroundDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxDropDownGlyphForegroundDisabledColor;
        }
        private object get_245_ResourceTheme_ComboBoxDropDownGlyphForegroundFocusedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxDropDownGlyphForegroundFocusedColor;
        }
        private object get_246_ResourceTheme_ComboBoxDropDownGlyphForegroundFocusedPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxDropDownGlyphForegroundFocusedPressedColor;
        }
        private object get_247_ResourceTheme_ComboBoxForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxForegroundColor;
        }
        private object get_248_ResourceTheme_ComboBoxForegroundDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxForegroundDisabledColor;
        }
        private object get_249_ResourceTheme_ComboBoxForegroundFocusedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxForegroundFocusedColor;
        }
        private object get_250_ResourceTheme_ComboBoxForegroundFocusedPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxForegroundFocusedPressedColor;
        }
        private object get_251_ResourceTheme_ComboBoxForegroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxForegroundPointerOverColor;
        }
        private object get_252_ResourceTheme_ComboBoxForegroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxForegroundPressedColor;
        }
        private object get_253_ResourceTheme_ComboBoxItemBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBackgroundColor;
        }
        private object get_254_ResourceTheme_ComboBoxItemBackgroundDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBackgroundDisabledColor;
        }
        private object get_255_ResourceTheme_ComboBoxItemBackgroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBackgroundPointerOverColor;
        }
        private object get_256_ResourceTheme_ComboBoxItemBackgroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBackgroundPressedColor;
        }
        private object get_257_ResourceTheme_ComboBoxItemBackgroundSelectedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBackgroundSelectedColor;
        }
        private object get_258_ResourceTheme_ComboBoxItemBackgroundSelectedDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBackgroundSelectedDisabledColor;
        }
        private object get_259_ResourceTheme_ComboBoxItemBackgroundSelectedPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBackgroundSelectedPointerOverColor;
        }
        private object get_260_ResourceTheme_ComboBoxItemBackgroundSelectedPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBackgroundSelectedPressedColor;
        }
        private object get_261_ResourceTheme_ComboBoxItemBackgroundSelectedUnfocusedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBackgroundSelectedUnfocusedColor;
        }
        private object get_262_ResourceTheme_ComboBoxItemBorderBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBorderBrushColor;
        }
        private object get_263_ResourceTheme_ComboBoxItemBorderBrushDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBorderBrushDisabledColor;
        }
        private object get_264_ResourceTheme_ComboBoxItemBorderBrushPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBorderBrushPointerOverColor;
        }
        private object get_265_ResourceTheme_ComboBoxItemBorderBrushPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBorderBrushPressedColor;
        }
        private object get_266_ResourceTheme_ComboBoxItemBorderBrushSelectedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBorderBrushSelectedColor;
        }
        private object get_267_ResourceTheme_ComboBoxItemBorderBrushSelectedDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBorderBrushSelectedDisabledColor;
        }
        private object get_268_ResourceTheme_ComboBoxItemBorderBrushSelectedPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBorderBrushSelectedPointerOverColor;
        }
        private object get_269_ResourceTheme_ComboBoxItemBorderBrushSelectedPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBorderBrushSelectedPressedColor;
        }
        private object get_270_ResourceTheme_ComboBoxItemBorderBrushSelectedUnfocusedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemBorderBrushSelectedUnfocusedColor;
        }
        private object get_271_ResourceTheme_ComboBoxItemForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemForegroundColor;
        }
        private object get_272_ResourceTheme_ComboBoxItemForegroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemForegroundPointerOverColor;
        }
        private object get_273_ResourceTheme_ComboBoxItemForegroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemForegroundPressedColor;
        }
        private object get_274_ResourceTheme_ComboBoxItemForegroundSelectedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemForegroundSelectedColor;
        }
        private object get_275_ResourceTheme_ComboBoxItemForegroundSelectedPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemForegroundSelectedPointerOverColor;
        }
        private object get_276_ResourceTheme_ComboBoxItemPillFillBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ComboBoxItemPillFillBrushColor;
        }
        private object get_277_ResourceTheme_ContentDialogBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ContentDialogBackgroundColor;
        }
        private object get_278_ResourceTheme_IgsContentDialogCommandSpaceBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.IgsContentDialogCommandSpaceBackgroundColor;
        }
        private object get_279_ResourceTheme_ContentDialogBorderBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ContentDialogBorderBrushColor;
        }
        private object get_280_ResourceTheme_ContentDialogForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ContentDialogForegroundColor;
        }
        private object get_281_ResourceTheme_ContentDialogSeparatorBorderBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ContentDialogSeparatorBorderBrushColor;
        }
        private object get_282_ResourceTheme_ContentDialogTopOverlayColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ContentDialogTopOverlayColor;
        }
        private object get_283_ResourceTheme_ExpanderChevronBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderChevronBackgroundColor;
        }
        private object get_284_ResourceTheme_ExpanderChevronForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderChevronForegroundColor;
        }
        private object get_285_ResourceTheme_ExpanderChevronPointerOverBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderChevronPointerOverBackgroundColor;
        }
        private object get_286_ResourceTheme_ExpanderChevronPointerOverForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderChevronPointerOverForegroundColor;
        }
        private object get_287_ResourceTheme_ExpanderChevronPressedBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderChevronPressedBackgroundColor;
        }
        private object get_288_ResourceTheme_ExpanderChevronPressedForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderChevronPressedForegroundColor;
        }
        private object get_289_ResourceTheme_ExpanderContentBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderContentBackgroundColor;
        }
        private object get_290_ResourceTheme_ExpanderContentBorderBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderContentBorderBrushColor;
        }
        private object get_291_ResourceTheme_ExpanderHeaderBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderHeaderBackgroundColor;
        }
        private object get_292_ResourceTheme_ExpanderHeaderBorderBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderHeaderBorderBrushColor;
        }
        private object get_293_ResourceTheme_ExpanderHeaderBorderPointerOverBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderHeaderBorderPointerOverBrushColor;
        }
        private object get_294_ResourceTheme_ExpanderHeaderBorderPressedBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderHeaderBorderPressedBrushColor;
        }
        private object get_295_ResourceTheme_ExpanderHeaderForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderHeaderForegroundColor;
        }
        private object get_296_ResourceTheme_ExpanderHeaderForegroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderHeaderForegroundPointerOverColor;
        }
        private object get_297_ResourceTheme_ExpanderHeaderForegroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.ExpanderHeaderForegroundPressedColor;
        }
        private object get_298_ResourceTheme_HardwareInfoButtonBackgroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HardwareInfoButtonBackgroundPointerOverColor;
        }
        private object get_299_ResourceTheme_HardwareInfoButtonBorderBrushPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HardwareInfoButtonBorderBrushPointerOverColor;
        }
        private object get_300_ResourceTheme_HardwareInfoButtonForegroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HardwareInfoButtonForegroundPointerOverColor;
        }
        private object get_301_ResourceTheme_HyperlinkButtonBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperlinkButtonBackgroundColor;
        }
        private object get_302_ResourceTheme_HyperlinkButtonBackgroundDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperlinkButtonBackgroundDisabledColor;
        }
        private object get_303_ResourceTheme_HyperlinkButtonBackgroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperlinkButtonBackgroundPointerOverColor;
        }
        private object get_304_ResourceTheme_HyperlinkButtonBackgroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperlinkButtonBackgroundPressedColor;
        }
        private object get_305_ResourceTheme_HyperlinkButtonBorderBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperlinkButtonBorderBrushColor;
        }
        private object get_306_ResourceTheme_HyperlinkButtonBorderBrushDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperlinkButtonBorderBrushDisabledColor;
        }
        private object get_307_ResourceTheme_HyperlinkButtonBorderBrushPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperlinkButtonBorderBrushPointerOverColor;
        }
        private object get_308_ResourceTheme_HyperlinkButtonBorderBrushPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperlinkButtonBorderBrushPressedColor;
        }
        private object get_309_ResourceTheme_HyperlinkButtonForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperlinkButtonForegroundColor;
        }
        private object get_310_ResourceTheme_HyperlinkButtonForegroundDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperlinkButtonForegroundDisabledColor;
        }
        private object get_311_ResourceTheme_HyperlinkButtonForegroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperlinkButtonForegroundPointerOverColor;
        }
        private object get_312_ResourceTheme_HyperlinkButtonForegroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.HyperlinkButtonForegroundPressedColor;
        }
        private object get_313_ResourceTheme_MenuFlyoutItemBackgroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.MenuFlyoutItemBackgroundPointerOverColor;
        }
        private object get_314_ResourceTheme_MenuFlyoutItemBackgroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.MenuFlyoutItemBackgroundPressedColor;
        }
        private object get_315_ResourceTheme_MenuFlyoutItemForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.MenuFlyoutItemForegroundColor;
        }
        private object get_316_ResourceTheme_MenuFlyoutItemForegroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.MenuFlyoutItemForegroundPointerOverColor;
        }
        private object get_317_ResourceTheme_MenuFlyoutItemForegroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.MenuFlyoutItemForegroundPressedColor;
        }
        private object get_318_ResourceTheme_MenuFlyoutPresenterBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.MenuFlyoutPresenterBackgroundColor;
        }
        private object get_319_ResourceTheme_MenuFlyoutPresenterBorderBrushColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.MenuFlyoutPresenterBorderBrushColor;
        }
        private object get_320_ResourceTheme_NavigationViewItemBackgroundCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationViewItemBackgroundCheckedColor;
        }
        private object get_321_ResourceTheme_NavigationViewItemBackgroundCheckedPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationViewItemBackgroundCheckedPointerOverColor;
        }
        private object get_322_ResourceTheme_NavigationViewItemBackgroundCheckedPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationViewItemBackgroundCheckedPressedColor;
        }
        private object get_323_ResourceTheme_NavigationViewItemBackgroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationViewItemBackgroundColor;
        }
        private object get_324_ResourceTheme_NavigationViewItemBackgroundPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationViewItemBackgroundPointerOverColor;
        }
        private object get_325_ResourceTheme_NavigationViewItemBackgroundPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationViewItemBackgroundPressedColor;
        }
        private object get_326_ResourceTheme_NavigationViewItemBackgroundSelectedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationViewItemBackgroundSelectedColor;
        }
        private object get_327_ResourceTheme_NavigationViewItemBackgroundSelectedPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationViewItemBackgroundSelectedPointerOverColor;
        }
        private object get_328_ResourceTheme_NavigationViewItemBackgroundSelectedPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationViewItemBackgroundSelectedPressedColor;
        }
        private object get_329_ResourceTheme_NavigationViewItemForegroundCheckedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationViewItemForegroundCheckedColor;
        }
        private object get_330_ResourceTheme_NavigationViewItemForegroundCheckedDisabledColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationViewItemForegroundCheckedDisabledColor;
        }
        private object get_331_ResourceTheme_NavigationViewItemForegroundCheckedPointerOverColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationViewItemForegroundCheckedPointerOverColor;
        }
        private object get_332_ResourceTheme_NavigationViewItemForegroundCheckedPressedColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationViewItemForegroundCheckedPressedColor;
        }
        private object get_333_ResourceTheme_NavigationViewItemForegroundColor(object instance)
        {
            global::ZALSAREL.App.Themes.ResourceTheme that = (global::ZALSAREL.App.Themes.ResourceTheme)instance;
            return that.NavigationViewItemForegroundColor;
        }
    }
}

#pragma warning restore 1591
