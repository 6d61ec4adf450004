#pragma warning disable 1591
namespace ZALSAREL.App.Extensions.App_Extensions_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private global::Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.XamlUserType userType;
            string typeName = _typeNameTable[typeIndex];
            global::System.Type type = _typeTable[typeIndex];
            switch (typeIndex)
            {
            case 0:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Markup.AppMarkupExtension"));
                userType.Activator = Activate_0_StringExtension;
                userType.StaticInitializer = StaticInitializer_0_StringExtension;
                userType.SetIsMarkupExtension();
                xamlType = userType;
                break;
            case 1:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Markup.MarkupExtension"));
                userType.StaticInitializer = StaticInitializer_1_AppMarkupExtension;
                userType.AddMemberName("Key");
                userType.SetIsMarkupExtension();
                xamlType = userType;
                break;
            case 2:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 3:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 4:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<ZALSAREL.HotkeyValidity, Microsoft.UI.Xaml.Media.Brush>"));
                userType.Activator = Activate_4_HotkeyStatusToBrushConverter;
                userType.StaticInitializer = StaticInitializer_4_HotkeyStatusToBrushConverter;
                userType.AddMemberName("DefaultBrush");
                userType.AddMemberName("InUseBrush");
                userType.AddMemberName("InvalidBrush");
                userType.AddMemberName("RemovedBrush");
                userType.AddMemberName("ValidBrush");
                xamlType = userType;
                break;
            case 5:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_5_ValueConverter;
                xamlType = userType;
                break;
            case 6:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 7:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 8:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 9:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_9_QuestionMarkToolTip;
                userType.StaticInitializer = StaticInitializer_9_QuestionMarkToolTip;
                userType.AddMemberName("ToolTipText");
                userType.AddMemberName("PathData");
                userType.AddMemberName("FlowDirectionForCurrentLanguage");
                xamlType = userType;
                break;
            case 10:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 11:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 12:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 13:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentDialog"));
                userType.StaticInitializer = StaticInitializer_13_HotKeyDialog;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 14:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 15:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<ZALSAREL.DeviceControl.GPU.PcieDeviceStatus, Object>"));
                userType.Activator = Activate_15_PcieDeviceStatusToIconConverter;
                userType.StaticInitializer = StaticInitializer_15_PcieDeviceStatusToIconConverter;
                userType.AddMemberName("DowngradeFailedValue");
                userType.AddMemberName("UpToDateValue");
                userType.AddMemberName("UpgradeAvailableValue");
                userType.AddMemberName("UpgradeFailedValue");
                xamlType = userType;
                break;
            case 16:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_16_ValueConverter;
                xamlType = userType;
                break;
            case 17:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentDialog"));
                userType.StaticInitializer = StaticInitializer_17_PcieDialog;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 18:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_18_EllipsisTextBlock;
                userType.StaticInitializer = StaticInitializer_18_EllipsisTextBlock;
                userType.AddMemberName("Text");
                xamlType = userType;
                break;
            case 19:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentDialog"));
                userType.StaticInitializer = StaticInitializer_19_CloneDisplayDialog;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 20:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<Boolean, Microsoft.UI.Xaml.Visibility>"));
                userType.Activator = Activate_20_BoolToVisibilityConverter;
                userType.StaticInitializer = StaticInitializer_20_BoolToVisibilityConverter;
                xamlType = userType;
                break;
            case 21:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_21_ValueConverter;
                xamlType = userType;
                break;
            case 22:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox"));
                userType.Activator = Activate_22_SafeNumberBox;
                userType.StaticInitializer = StaticInitializer_22_SafeNumberBox;
                userType.AddMemberName("AdditionalConstraints");
                userType.AddMemberName("MaxDigits");
                userType.AddMemberName("OverflowValue");
                xamlType = userType;
                break;
            case 23:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                userType.Activator = Activate_23_NumberBox;
                userType.StaticInitializer = StaticInitializer_23_NumberBox;
                userType.AddMemberName("LargeChange");
                userType.AddMemberName("Maximum");
                userType.AddMemberName("Minimum");
                userType.AddMemberName("SmallChange");
                userType.AddMemberName("SpinButtonPlacementMode");
                userType.AddMemberName("Value");
                userType.AddMemberName("AcceptsExpression");
                userType.AddMemberName("Description");
                userType.AddMemberName("Header");
                userType.AddMemberName("HeaderTemplate");
                userType.AddMemberName("IsWrapEnabled");
                userType.AddMemberName("NumberFormatter");
                userType.AddMemberName("PlaceholderText");
                userType.AddMemberName("PreventKeyboardDisplayOnProgrammaticFocus");
                userType.AddMemberName("SelectionFlyout");
                userType.AddMemberName("SelectionHighlightColor");
                userType.AddMemberName("Text");
                userType.AddMemberName("TextReadingOrder");
                userType.AddMemberName("ValidationMode");
                xamlType = userType;
                break;
            case 24:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 25:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.MulticastDelegate"));
                userType.StaticInitializer = StaticInitializer_25_Func;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 26:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Delegate"));
                userType.StaticInitializer = StaticInitializer_26_MulticastDelegate;
                xamlType = userType;
                break;
            case 27:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_27_Delegate;
                xamlType = userType;
                break;
            case 28:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 29:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 30:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.StaticInitializer = StaticInitializer_30_NumberBoxSpinButtonPlacementMode;
                userType.AddEnumValue("Hidden", global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Hidden);
                userType.AddEnumValue("Compact", global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Compact);
                userType.AddEnumValue("Inline", global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Inline);
                xamlType = userType;
                break;
            case 31:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                userType.StaticInitializer = StaticInitializer_31_Enum;
                xamlType = userType;
                break;
            case 32:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_32_ValueType;
                xamlType = userType;
                break;
            case 33:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 34:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 35:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, null);
                userType.StaticInitializer = StaticInitializer_35_INumberFormatter2;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 36:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 37:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 38:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 39:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.StaticInitializer = StaticInitializer_39_NumberBoxValidationMode;
                userType.AddEnumValue("InvalidInputOverwritten", global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode.InvalidInputOverwritten);
                userType.AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode.Disabled);
                xamlType = userType;
                break;
            case 40:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_40_BezelCorrectionControl;
                userType.StaticInitializer = StaticInitializer_40_BezelCorrectionControl;
                userType.AddMemberName("IconData");
                userType.AddMemberName("AutomationId");
                userType.AddMemberName("PathIconAutomationId");
                userType.AddMemberName("ErrorMessagePopupAutomationId");
                userType.AddMemberName("NumberBoxAutomationId");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 41:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentDialog"));
                userType.StaticInitializer = StaticInitializer_41_CombinedDisplayDialog;
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 42:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.BaseViewModel"));
                userType.StaticInitializer = StaticInitializer_42_CombinedDisplayDialogViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 43:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.Notifier"));
                userType.Activator = Activate_43_BaseViewModel;
                userType.StaticInitializer = StaticInitializer_43_BaseViewModel;
                xamlType = userType;
                break;
            case 44:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableValidator"));
                userType.Activator = Activate_44_Notifier;
                userType.StaticInitializer = StaticInitializer_44_Notifier;
                userType.AddMemberName("IsDisposed");
                xamlType = userType;
                break;
            case 45:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                userType.StaticInitializer = StaticInitializer_45_ObservableValidator;
                userType.AddMemberName("HasErrors");
                xamlType = userType;
                break;
            case 46:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_46_ObservableObject;
                xamlType = userType;
                break;
            case 47:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_47_BoolToBrushConverter;
                userType.StaticInitializer = StaticInitializer_47_BoolToBrushConverter;
                userType.AddMemberName("FalseValue");
                userType.AddMemberName("TrueValue");
                xamlType = userType;
                break;
            case 48:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Panel"));
                userType.Activator = Activate_48_WrapPanel;
                userType.StaticInitializer = StaticInitializer_48_WrapPanel;
                userType.AddMemberName("Orientation");
                userType.AddMemberName("HorizontalSpacing");
                userType.AddMemberName("VerticalSpacing");
                userType.AddMemberName("Padding");
                userType.AddMemberName("StretchChild");
                xamlType = userType;
                break;
            case 49:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 50:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 51:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                userType.StaticInitializer = StaticInitializer_51_Thickness;
                userType.AddMemberName("Left");
                userType.AddMemberName("Top");
                userType.AddMemberName("Right");
                userType.AddMemberName("Bottom");
                xamlType = userType;
                break;
            case 52:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.StaticInitializer = StaticInitializer_52_StretchChild;
                userType.AddEnumValue("None", global::CommunityToolkit.WinUI.Controls.StretchChild.None);
                userType.AddEnumValue("Last", global::CommunityToolkit.WinUI.Controls.StretchChild.Last);
                xamlType = userType;
                break;
            case 53:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_53_DisplayChildTemplate;
                userType.StaticInitializer = StaticInitializer_53_DisplayChildTemplate;
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 54:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Display.Combined.DisplayChildTemplateViewModel>"));
                userType.StaticInitializer = StaticInitializer_54_DisplayChildTemplateViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 55:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_55_NavigationViewModel;
                xamlType = userType;
                break;
            case 56:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.BaseViewModel"));
                userType.StaticInitializer = StaticInitializer_56_NavigationViewModel;
                xamlType = userType;
                break;
            case 57:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.SubPageT`2<ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedPage, ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedViewModel>"));
                userType.StaticInitializer = StaticInitializer_57_DisplayCombinedPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 58:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseSubPage"));
                userType.StaticInitializer = StaticInitializer_58_SubPageT;
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 59:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationPage"));
                userType.StaticInitializer = StaticInitializer_59_BaseSubPage;
                userType.AddMemberName("PageType");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 60:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                userType.StaticInitializer = StaticInitializer_60_NavigationPage;
                userType.AddMemberName("FooterContent");
                userType.AddMemberName("Title");
                userType.AddMemberName("HeaderContent");
                userType.AddMemberName("Services");
                userType.AddMemberName("SupportsPageCache");
                xamlType = userType;
                break;
            case 61:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 62:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedViewModel>"));
                userType.StaticInitializer = StaticInitializer_62_DisplayCombinedViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 63:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_63_NavigationViewModel;
                xamlType = userType;
                break;
            case 64:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.StaticInitializer = StaticInitializer_64_NavigationPageType;
                userType.AddEnumValue("Primary", global::ZALSAREL.App.NavigationPageType.Primary);
                userType.AddEnumValue("Secondary", global::ZALSAREL.App.NavigationPageType.Secondary);
                xamlType = userType;
                break;
            case 65:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, null);
                userType.StaticInitializer = StaticInitializer_65_IServiceProvider;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 66:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                userType.Activator = Activate_66_Expander;
                userType.StaticInitializer = StaticInitializer_66_Expander;
                userType.AddMemberName("IsExpanded");
                userType.AddMemberName("Header");
                userType.AddMemberName("ExpandDirection");
                userType.AddMemberName("HeaderTemplate");
                userType.AddMemberName("HeaderTemplateSelector");
                userType.AddMemberName("TemplateSettings");
                xamlType = userType;
                break;
            case 67:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.StaticInitializer = StaticInitializer_67_ExpandDirection;
                userType.AddEnumValue("Down", global::Microsoft.UI.Xaml.Controls.ExpandDirection.Down);
                userType.AddEnumValue("Up", global::Microsoft.UI.Xaml.Controls.ExpandDirection.Up);
                xamlType = userType;
                break;
            case 68:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 69:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                userType.StaticInitializer = StaticInitializer_69_ExpanderTemplateSettings;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 70:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 71:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Controls.BaseControlPanel"));
                userType.Activator = Activate_71_GenericPanel;
                userType.StaticInitializer = StaticInitializer_71_GenericPanel;
                userType.SetContentPropertyName("ZALSAREL.App.Controls.GenericPanel.Content");
                userType.AddMemberName("Content");
                userType.AddMemberName("ImagePathIconType");
                userType.AddMemberName("InnerGridStyle");
                userType.AddMemberName("ContentToolTipText");
                userType.AddMemberName("AdditionalLabelContent");
                userType.AddMemberName("AdditionalValueContent");
                userType.AddMemberName("AdditionalValueTabStop");
                userType.AddMemberName("ContentTemplate");
                userType.AddMemberName("ContentTemplateSelector");
                userType.AddMemberName("PanelCornerRadius");
                userType.AddMemberName("IsContentScalingSuppressed");
                userType.AddMemberName("IconFill");
                userType.AddMemberName("IconPathData");
                userType.AddMemberName("ScalingFactor");
                userType.AddMemberName("IsVerticalLayout");
                userType.AddMemberName("EmptyGeometry");
                userType.AddMemberName("ToolTipText");
                userType.AddMemberName("IsContentEnabled");
                userType.AddMemberName("IsLabelTabStop");
                xamlType = userType;
                break;
            case 72:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.StaticInitializer = StaticInitializer_72_BaseControlPanel;
                userType.AddMemberName("ImageSource");
                userType.AddMemberName("Label");
                userType.AddMemberName("Description");
                xamlType = userType;
                break;
            case 73:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.StaticInitializer = StaticInitializer_73_ImageType;
                userType.AddEnumValue("None", global::ZALSAREL.App.Dictionaries.ImageType.None);
                userType.AddEnumValue("Icon16ColoredAlert", global::ZALSAREL.App.Dictionaries.ImageType.Icon16ColoredAlert);
                userType.AddEnumValue("Icon16TrashCan", global::ZALSAREL.App.Dictionaries.ImageType.Icon16TrashCan);
                userType.AddEnumValue("Icon20Processing", global::ZALSAREL.App.Dictionaries.ImageType.Icon20Processing);
                userType.AddEnumValue("Icon24ColoredSuccess", global::ZALSAREL.App.Dictionaries.ImageType.Icon24ColoredSuccess);
                userType.AddEnumValue("Icon32AdaptiveBrightness", global::ZALSAREL.App.Dictionaries.ImageType.Icon32AdaptiveBrightness);
                userType.AddEnumValue("Icon32AdaptiveTessellation", global::ZALSAREL.App.Dictionaries.ImageType.Icon32AdaptiveTessellation);
                userType.AddEnumValue("Icon32AnisotropicFiltering", global::ZALSAREL.App.Dictionaries.ImageType.Icon32AnisotropicFiltering);
                userType.AddEnumValue("Icon32Audio", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Audio);
                userType.AddEnumValue("Icon32BezelCorrection", global::ZALSAREL.App.Dictionaries.ImageType.Icon32BezelCorrection);
                userType.AddEnumValue("Icon32Brightness", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Brightness);
                userType.AddEnumValue("Icon32Bug", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Bug);
                userType.AddEnumValue("Icon32Camera", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Camera);
                userType.AddEnumValue("Icon32ColorDepth", global::ZALSAREL.App.Dictionaries.ImageType.Icon32ColorDepth);
                userType.AddEnumValue("Icon32ColorMix", global::ZALSAREL.App.Dictionaries.ImageType.Icon32ColorMix);
                userType.AddEnumValue("Icon32CombinedDisplay", global::ZALSAREL.App.Dictionaries.ImageType.Icon32CombinedDisplay);
                userType.AddEnumValue("Icon32Compress", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Compress);
                userType.AddEnumValue("Icon32Optimization", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Optimization);
                userType.AddEnumValue("Icon32Contrast", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Contrast);
                userType.AddEnumValue("Icon32Cursor", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Cursor);
                userType.AddEnumValue("Icon32DisplayAudio", global::ZALSAREL.App.Dictionaries.ImageType.Icon32DisplayAudio);
                userType.AddEnumValue("Icon32DisplayPowerSaving", global::ZALSAREL.App.Dictionaries.ImageType.Icon32DisplayPowerSaving);
                userType.AddEnumValue("Icon32DisplayRefresh", global::ZALSAREL.App.Dictionaries.ImageType.Icon32DisplayRefresh);
                userType.AddEnumValue("Icon32EnduranceGaming", global::ZALSAREL.App.Dictionaries.ImageType.Icon32EnduranceGaming);
                userType.AddEnumValue("Icon32Fan", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Fan);
                userType.AddEnumValue("Icon32FlipContent", global::ZALSAREL.App.Dictionaries.ImageType.Icon32FlipContent);
                userType.AddEnumValue("Icon32FpsLimiter", global::ZALSAREL.App.Dictionaries.ImageType.Icon32FpsLimiter);
                userType.AddEnumValue("Icon32FrameGeneration", global::ZALSAREL.App.Dictionaries.ImageType.Icon32FrameGeneration);
                userType.AddEnumValue("Icon32XessFrameGen", global::ZALSAREL.App.Dictionaries.ImageType.Icon32XessFrameGen);
                userType.AddEnumValue("Icon32Hand", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Hand);
                userType.AddEnumValue("Icon32Hdr10plus", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Hdr10plus);
                userType.AddEnumValue("Icon32Highlight", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Highlight);
                userType.AddEnumValue("Icon32Hue", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Hue);
                userType.AddEnumValue("Icon32Igs", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Igs);
                userType.AddEnumValue("Icon32Info", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Info);
                userType.AddEnumValue("Icon32LagReduction", global::ZALSAREL.App.Dictionaries.ImageType.Icon32LagReduction);
                userType.AddEnumValue("Icon32Microphone", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Microphone);
                userType.AddEnumValue("Icon32Monitor", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Monitor);
                userType.AddEnumValue("Icon32Noise", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Noise);
                userType.AddEnumValue("Icon32PixelFormat", global::ZALSAREL.App.Dictionaries.ImageType.Icon32PixelFormat);
                userType.AddEnumValue("Icon32Placeholder", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Placeholder);
                userType.AddEnumValue("Icon32PrecompiledShaders", global::ZALSAREL.App.Dictionaries.ImageType.Icon32PrecompiledShaders);
                userType.AddEnumValue("Icon32Processor", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Processor);
                userType.AddEnumValue("Icon32Profile", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Profile);
                userType.AddEnumValue("Icon32QuantizationRange", global::ZALSAREL.App.Dictionaries.ImageType.Icon32QuantizationRange);
                userType.AddEnumValue("Icon32Ram", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Ram);
                userType.AddEnumValue("Icon32RamCheck", global::ZALSAREL.App.Dictionaries.ImageType.Icon32RamCheck);
                userType.AddEnumValue("Icon32Record", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Record);
                userType.AddEnumValue("Icon32Refresh", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Refresh);
                userType.AddEnumValue("Icon32Replay", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Replay);
                userType.AddEnumValue("Icon32Resize", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Resize);
                userType.AddEnumValue("Icon32Saturation", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Saturation);
                userType.AddEnumValue("Icon32Scale", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Scale);
                userType.AddEnumValue("Icon32ScalingMode", global::ZALSAREL.App.Dictionaries.ImageType.Icon32ScalingMode);
                userType.AddEnumValue("Icon32ScreenTime", global::ZALSAREL.App.Dictionaries.ImageType.Icon32ScreenTime);
                userType.AddEnumValue("Icon32Sharpen", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Sharpen);
                userType.AddEnumValue("Icon32TextContent", global::ZALSAREL.App.Dictionaries.ImageType.Icon32TextContent);
                userType.AddEnumValue("Icon32Toggles", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Toggles);
                userType.AddEnumValue("Icon32UserBasedRefreshRate", global::ZALSAREL.App.Dictionaries.ImageType.Icon32UserBasedRefreshRate);
                userType.AddEnumValue("Icon32VideoFilm", global::ZALSAREL.App.Dictionaries.ImageType.Icon32VideoFilm);
                userType.AddEnumValue("Icon32VideoProfile", global::ZALSAREL.App.Dictionaries.ImageType.Icon32VideoProfile);
                userType.AddEnumValue("Icon32Vsr", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Vsr);
                userType.AddEnumValue("Icon32Vsync", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Vsync);
                userType.AddEnumValue("Icon32Overlay", global::ZALSAREL.App.Dictionaries.ImageType.Icon32Overlay);
                userType.AddEnumValue("Icon32OverlayStyle", global::ZALSAREL.App.Dictionaries.ImageType.Icon32OverlayStyle);
                userType.AddEnumValue("Icon32OverlayAppearance", global::ZALSAREL.App.Dictionaries.ImageType.Icon32OverlayAppearance);
                xamlType = userType;
                break;
            case 74:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 75:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                userType.StaticInitializer = StaticInitializer_75_CornerRadius;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 76:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 77:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedPageT"));
                userType.StaticInitializer = StaticInitializer_77_DisplayCombinedPage;
                userType.AddMemberName("Title");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 78:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Window"));
                userType.StaticInitializer = StaticInitializer_78_DisplayIdentifyNumberWindow;
                userType.AddMemberName("UsePanelIconForGroup");
                userType.AddMemberName("UseMonitorIconForGroup");
                userType.AddMemberName("Height");
                userType.AddMemberName("Width");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 79:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 80:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.ExtensionPageT`3<ZALSAREL.App.Extensions.Display.DisplayExtension, ZALSAREL.App.Extensions.Display.DisplayPage, ZALSAREL.App.Extensions.Display.DisplayViewModel>"));
                userType.StaticInitializer = StaticInitializer_80_DisplayPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 81:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseExtensionPage"));
                userType.StaticInitializer = StaticInitializer_81_ExtensionPageT;
                userType.AddMemberName("Extension");
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 82:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationPage"));
                userType.StaticInitializer = StaticInitializer_82_BaseExtensionPage;
                userType.AddMemberName("Title");
                userType.AddMemberName("PageType");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 83:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseAppExtension`3<ZALSAREL.App.Extensions.Display.DisplayExtension, ZALSAREL.App.Extensions.Display.DisplayPage, ZALSAREL.App.Extensions.Display.DisplayViewModel>"));
                userType.StaticInitializer = StaticInitializer_83_DisplayExtension;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 84:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_84_BaseAppExtension;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 85:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Display.DisplayViewModel>"));
                userType.StaticInitializer = StaticInitializer_85_DisplayViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 86:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_86_NavigationViewModel;
                xamlType = userType;
                break;
            case 87:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_87_ScrollablePageLayout;
                userType.StaticInitializer = StaticInitializer_87_ScrollablePageLayout;
                userType.AddMemberName("HeaderContent");
                userType.AddMemberName("PageContent");
                userType.AddMemberName("FooterContent");
                userType.AddMemberName("ViewportWidth");
                userType.AddMemberName("MaxContentWidth");
                xamlType = userType;
                break;
            case 88:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_88_PageHeader;
                userType.StaticInitializer = StaticInitializer_88_PageHeader;
                userType.AddMemberName("TopLeftContent");
                userType.AddMemberName("TopRightContent");
                userType.AddMemberName("BottomLeftColumnSpan");
                userType.AddMemberName("BottomLeftContent");
                userType.AddMemberName("BottomLeftRowSpan");
                userType.AddMemberName("BottomRightContent");
                userType.AddMemberName("BottomRightColumnSpan");
                userType.AddMemberName("BottomRightRowSpan");
                userType.AddMemberName("MaxContentWidth");
                xamlType = userType;
                break;
            case 89:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                userType.Activator = Activate_89_NavigationView;
                userType.StaticInitializer = StaticInitializer_89_NavigationView;
                userType.AddMemberName("IsBackButtonVisible");
                userType.AddMemberName("IsBackEnabled");
                userType.AddMemberName("IsPaneOpen");
                userType.AddMemberName("IsPaneToggleButtonVisible");
                userType.AddMemberName("IsSettingsVisible");
                userType.AddMemberName("MenuItemsSource");
                userType.AddMemberName("PaneDisplayMode");
                userType.AddMemberName("SelectedItem");
                userType.AddMemberName("PaneFooter");
                userType.AddMemberName("MenuItemTemplate");
                userType.AddMemberName("AlwaysShowHeader");
                userType.AddMemberName("AutoSuggestBox");
                userType.AddMemberName("CompactModeThresholdWidth");
                userType.AddMemberName("CompactPaneLength");
                userType.AddMemberName("ContentOverlay");
                userType.AddMemberName("DisplayMode");
                userType.AddMemberName("ExpandedModeThresholdWidth");
                userType.AddMemberName("FooterMenuItems");
                userType.AddMemberName("FooterMenuItemsSource");
                userType.AddMemberName("Header");
                userType.AddMemberName("HeaderTemplate");
                userType.AddMemberName("IsPaneVisible");
                userType.AddMemberName("IsTitleBarAutoPaddingEnabled");
                userType.AddMemberName("MenuItemContainerStyle");
                userType.AddMemberName("MenuItemContainerStyleSelector");
                userType.AddMemberName("MenuItemTemplateSelector");
                userType.AddMemberName("MenuItems");
                userType.AddMemberName("OpenPaneLength");
                userType.AddMemberName("OverflowLabelMode");
                userType.AddMemberName("PaneCustomContent");
                userType.AddMemberName("PaneHeader");
                userType.AddMemberName("PaneTitle");
                userType.AddMemberName("PaneToggleButtonStyle");
                userType.AddMemberName("SelectionFollowsFocus");
                userType.AddMemberName("SettingsItem");
                userType.AddMemberName("ShoulderNavigationEnabled");
                userType.AddMemberName("TemplateSettings");
                xamlType = userType;
                break;
            case 90:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.StaticInitializer = StaticInitializer_90_NavigationViewBackButtonVisible;
                userType.AddEnumValue("Collapsed", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Collapsed);
                userType.AddEnumValue("Visible", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Visible);
                userType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Auto);
                xamlType = userType;
                break;
            case 91:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.StaticInitializer = StaticInitializer_91_NavigationViewPaneDisplayMode;
                userType.AddEnumValue("Auto", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Auto);
                userType.AddEnumValue("Left", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Left);
                userType.AddEnumValue("Top", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Top);
                userType.AddEnumValue("LeftCompact", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftCompact);
                userType.AddEnumValue("LeftMinimal", global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftMinimal);
                xamlType = userType;
                break;
            case 92:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 93:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 94:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.StaticInitializer = StaticInitializer_94_NavigationViewDisplayMode;
                userType.AddEnumValue("Minimal", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Minimal);
                userType.AddEnumValue("Compact", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Compact);
                userType.AddEnumValue("Expanded", global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Expanded);
                xamlType = userType;
                break;
            case 95:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, null);
                userType.StaticInitializer = StaticInitializer_95_IList;
                userType.CollectionAdd = VectorAdd_95_IList;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 96:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 97:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.StaticInitializer = StaticInitializer_97_NavigationViewOverflowLabelMode;
                userType.AddEnumValue("MoreLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.MoreLabel);
                userType.AddEnumValue("NoLabel", global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.NoLabel);
                xamlType = userType;
                break;
            case 98:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.StaticInitializer = StaticInitializer_98_NavigationViewSelectionFollowsFocus;
                userType.AddEnumValue("Disabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Disabled);
                userType.AddEnumValue("Enabled", global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Enabled);
                xamlType = userType;
                break;
            case 99:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.StaticInitializer = StaticInitializer_99_NavigationViewShoulderNavigationEnabled;
                userType.AddEnumValue("WhenSelectionFollowsFocus", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.WhenSelectionFollowsFocus);
                userType.AddEnumValue("Always", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Always);
                userType.AddEnumValue("Never", global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Never);
                xamlType = userType;
                break;
            case 100:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                userType.StaticInitializer = StaticInitializer_100_NavigationViewTemplateSettings;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 101:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase"));
                userType.Activator = Activate_101_NavigationViewItem;
                userType.StaticInitializer = StaticInitializer_101_NavigationViewItem;
                userType.AddMemberName("CompactPaneLength");
                userType.AddMemberName("HasUnrealizedChildren");
                userType.AddMemberName("Icon");
                userType.AddMemberName("InfoBadge");
                userType.AddMemberName("IsChildSelected");
                userType.AddMemberName("IsExpanded");
                userType.AddMemberName("MenuItems");
                userType.AddMemberName("MenuItemsSource");
                userType.AddMemberName("SelectsOnInvoked");
                xamlType = userType;
                break;
            case 102:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                userType.StaticInitializer = StaticInitializer_102_NavigationViewItemBase;
                userType.AddMemberName("IsSelected");
                xamlType = userType;
                break;
            case 103:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 104:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                userType.StaticInitializer = StaticInitializer_104_InfoBadge;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 105:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Display.DisplayPageT"));
                userType.StaticInitializer = StaticInitializer_105_DisplayPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 106:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Display.DisplayPagePaneT`1<ZALSAREL.App.Extensions.Display.DisplayPageColorPane>"));
                userType.StaticInitializer = StaticInitializer_106_DisplayPageColorPaneT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 107:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.StaticInitializer = StaticInitializer_107_DisplayPagePaneT;
                userType.AddMemberName("ActiveDisplay");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 108:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.BaseViewModel"));
                userType.StaticInitializer = StaticInitializer_108_DisplayItemViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 109:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Controls.GenericPanelIndentedChild"));
                userType.Activator = Activate_109_GenericPanelIndentedRangeChild;
                userType.StaticInitializer = StaticInitializer_109_GenericPanelIndentedRangeChild;
                userType.SetContentPropertyName("ZALSAREL.App.Controls.GenericPanel.Content");
                xamlType = userType;
                break;
            case 110:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Controls.GenericPanel"));
                userType.Activator = Activate_110_GenericPanelIndentedChild;
                userType.StaticInitializer = StaticInitializer_110_GenericPanelIndentedChild;
                userType.SetContentPropertyName("ZALSAREL.App.Controls.GenericPanel.Content");
                xamlType = userType;
                break;
            case 111:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                userType.Activator = Activate_111_RadioButtons;
                userType.StaticInitializer = StaticInitializer_111_RadioButtons;
                userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.RadioButtons.Items");
                userType.AddMemberName("Items");
                userType.AddMemberName("MaxColumns");
                userType.AddMemberName("SelectedIndex");
                userType.AddMemberName("Header");
                userType.AddMemberName("HeaderTemplate");
                userType.AddMemberName("ItemTemplate");
                userType.AddMemberName("ItemsSource");
                userType.AddMemberName("SelectedItem");
                xamlType = userType;
                break;
            case 112:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_112_Interaction;
                userType.AddMemberName("Behaviors");
                xamlType = userType;
                break;
            case 113:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObjectCollection"));
                userType.StaticInitializer = StaticInitializer_113_BehaviorCollection;
                userType.CollectionAdd = VectorAdd_113_BehaviorCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 114:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 115:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Behaviors.OverflowBehavior`1<Microsoft.UI.Xaml.Controls.RadioButton>"));
                userType.Activator = Activate_115_RadioButtonOverflowBehavior;
                userType.StaticInitializer = StaticInitializer_115_RadioButtonOverflowBehavior;
                xamlType = userType;
                break;
            case 116:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.WinUI.Behaviors.BehaviorBase`1<Microsoft.UI.Xaml.Controls.RadioButton>"));
                userType.StaticInitializer = StaticInitializer_116_OverflowBehavior;
                xamlType = userType;
                break;
            case 117:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior`1<Microsoft.UI.Xaml.Controls.RadioButton>"));
                userType.StaticInitializer = StaticInitializer_117_BehaviorBase;
                xamlType = userType;
                break;
            case 118:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior"));
                userType.StaticInitializer = StaticInitializer_118_Behavior;
                userType.AddMemberName("AssociatedObject");
                xamlType = userType;
                break;
            case 119:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                userType.StaticInitializer = StaticInitializer_119_Behavior;
                userType.AddMemberName("AssociatedObject");
                xamlType = userType;
                break;
            case 120:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 121:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Display.DisplayPageColorPaneT"));
                userType.Activator = Activate_121_DisplayPageColorPane;
                userType.StaticInitializer = StaticInitializer_121_DisplayPageColorPane;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 122:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Display.DisplayPagePaneT`1<ZALSAREL.App.Extensions.Display.DisplayPageGeneralPane>"));
                userType.StaticInitializer = StaticInitializer_122_DisplayPageGeneralPaneT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 123:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.StaticInitializer = StaticInitializer_123_DisplayPagePaneT;
                userType.AddMemberName("ActiveDisplay");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 124:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Display.DisplayPageGeneralPaneT"));
                userType.Activator = Activate_124_DisplayPageGeneralPane;
                userType.StaticInitializer = StaticInitializer_124_DisplayPageGeneralPane;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 125:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Display.DisplayPagePaneT`1<ZALSAREL.App.Extensions.Display.DisplayPageInformationPane>"));
                userType.StaticInitializer = StaticInitializer_125_DisplayPageInformationPaneT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 126:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.StaticInitializer = StaticInitializer_126_DisplayPagePaneT;
                userType.AddMemberName("ActiveDisplay");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 127:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Controls.BaseControlPanel"));
                userType.Activator = Activate_127_TextValuePanel;
                userType.StaticInitializer = StaticInitializer_127_TextValuePanel;
                userType.AddMemberName("ValueText");
                userType.AddMemberName("ValueToolTip");
                userType.AddMemberName("ValueMaxWidth");
                userType.AddMemberName("ValueTextTrimming");
                userType.AddMemberName("ValueTextWrapping");
                userType.AddMemberName("ValueTextStyle");
                userType.AddMemberName("ScalingFactor");
                userType.AddMemberName("PanelCornerRadius");
                userType.AddMemberName("IconFill");
                userType.AddMemberName("InnerGridStyle");
                userType.AddMemberName("ImagePathIconType");
                userType.AddMemberName("IconPathData");
                userType.AddMemberName("AdditionalLabelContent");
                userType.AddMemberName("AdditionalValueContent");
                userType.AddMemberName("AdditionalValueTabStop");
                userType.AddMemberName("ToolTipText");
                userType.AddMemberName("IsContentEnabled");
                userType.AddMemberName("IsLabelTabStop");
                xamlType = userType;
                break;
            case 128:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 129:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 130:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Display.DisplayPageInformationPaneT"));
                userType.Activator = Activate_130_DisplayPageInformationPane;
                userType.StaticInitializer = StaticInitializer_130_DisplayPageInformationPane;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 131:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.SubPageT`2<ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualPage, ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualViewModel>"));
                userType.StaticInitializer = StaticInitializer_131_DisplayIndividualPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 132:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseSubPage"));
                userType.StaticInitializer = StaticInitializer_132_SubPageT;
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 133:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualViewModel>"));
                userType.StaticInitializer = StaticInitializer_133_DisplayIndividualViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 134:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_134_NavigationViewModel;
                xamlType = userType;
                break;
            case 135:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<System.Collections.ICollection, Boolean>"));
                userType.Activator = Activate_135_CollectionToBoolConverter;
                userType.StaticInitializer = StaticInitializer_135_CollectionToBoolConverter;
                xamlType = userType;
                break;
            case 136:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_136_ValueConverter;
                xamlType = userType;
                break;
            case 137:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Display.DisplayPagePowerSavingPaneT"));
                userType.Activator = Activate_137_DisplayPagePowerSavingPane;
                userType.StaticInitializer = StaticInitializer_137_DisplayPagePowerSavingPane;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 138:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Display.DisplayPagePaneT`1<ZALSAREL.App.Extensions.Display.DisplayPagePowerSavingPane>"));
                userType.StaticInitializer = StaticInitializer_138_DisplayPagePowerSavingPaneT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 139:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.StaticInitializer = StaticInitializer_139_DisplayPagePaneT;
                userType.AddMemberName("ActiveDisplay");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 140:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualPageT"));
                userType.StaticInitializer = StaticInitializer_140_DisplayIndividualPage;
                userType.AddMemberName("Title");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 141:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.ExtensionPageT`3<ZALSAREL.App.Extensions.Graphics.GraphicsExtension, ZALSAREL.App.Extensions.Graphics.GraphicsPage, ZALSAREL.App.Extensions.Graphics.GraphicsViewModel>"));
                userType.StaticInitializer = StaticInitializer_141_GraphicsPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 142:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseExtensionPage"));
                userType.StaticInitializer = StaticInitializer_142_ExtensionPageT;
                userType.AddMemberName("Extension");
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 143:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseAppExtension`3<ZALSAREL.App.Extensions.Graphics.GraphicsExtension, ZALSAREL.App.Extensions.Graphics.GraphicsPage, ZALSAREL.App.Extensions.Graphics.GraphicsViewModel>"));
                userType.StaticInitializer = StaticInitializer_143_GraphicsExtension;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 144:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_144_BaseAppExtension;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 145:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Graphics.GraphicsViewModel>"));
                userType.StaticInitializer = StaticInitializer_145_GraphicsViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 146:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_146_NavigationViewModel;
                xamlType = userType;
                break;
            case 147:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                userType.Activator = Activate_147_InfoBar;
                userType.StaticInitializer = StaticInitializer_147_InfoBar;
                userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.InfoBar.Content");
                userType.AddMemberName("Content");
                userType.AddMemberName("IsOpen");
                userType.AddMemberName("Severity");
                userType.AddMemberName("ActionButton");
                userType.AddMemberName("CloseButtonCommand");
                userType.AddMemberName("CloseButtonCommandParameter");
                userType.AddMemberName("CloseButtonStyle");
                userType.AddMemberName("ContentTemplate");
                userType.AddMemberName("IconSource");
                userType.AddMemberName("IsClosable");
                userType.AddMemberName("IsIconVisible");
                userType.AddMemberName("Message");
                userType.AddMemberName("TemplateSettings");
                userType.AddMemberName("Title");
                xamlType = userType;
                break;
            case 148:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.StaticInitializer = StaticInitializer_148_InfoBarSeverity;
                userType.AddEnumValue("Informational", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Informational);
                userType.AddEnumValue("Success", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Success);
                userType.AddEnumValue("Warning", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Warning);
                userType.AddEnumValue("Error", global::Microsoft.UI.Xaml.Controls.InfoBarSeverity.Error);
                xamlType = userType;
                break;
            case 149:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 150:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, null);
                userType.StaticInitializer = StaticInitializer_150_ICommand;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 151:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 152:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                userType.StaticInitializer = StaticInitializer_152_InfoBarTemplateSettings;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 153:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_153_GraphicsFeaturesPane;
                userType.StaticInitializer = StaticInitializer_153_GraphicsFeaturesPane;
                userType.AddMemberName("Features");
                userType.AddMemberName("SettingsEnabled");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 154:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesViewModel>"));
                userType.StaticInitializer = StaticInitializer_154_GraphicsFeaturesViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 155:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_155_NavigationViewModel;
                xamlType = userType;
                break;
            case 156:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Graphics.GraphicsPageT"));
                userType.StaticInitializer = StaticInitializer_156_GraphicsPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 157:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.ExtensionPageT`3<ZALSAREL.App.Extensions.Home.HomeExtension, ZALSAREL.App.Extensions.Home.HomePage, ZALSAREL.App.Extensions.Home.HomeViewModel>"));
                userType.StaticInitializer = StaticInitializer_157_HomePageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 158:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseExtensionPage"));
                userType.StaticInitializer = StaticInitializer_158_ExtensionPageT;
                userType.AddMemberName("Extension");
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 159:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseAppExtension`3<ZALSAREL.App.Extensions.Home.HomeExtension, ZALSAREL.App.Extensions.Home.HomePage, ZALSAREL.App.Extensions.Home.HomeViewModel>"));
                userType.StaticInitializer = StaticInitializer_159_HomeExtension;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 160:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_160_BaseAppExtension;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 161:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Home.HomeViewModel>"));
                userType.StaticInitializer = StaticInitializer_161_HomeViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 162:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_162_NavigationViewModel;
                xamlType = userType;
                break;
            case 163:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_163_EmbeddedCharacterConverter;
                userType.StaticInitializer = StaticInitializer_163_EmbeddedCharacterConverter;
                xamlType = userType;
                break;
            case 164:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<String, Microsoft.UI.Xaml.Media.Imaging.SvgImageSource>"));
                userType.Activator = Activate_164_StringToSvgImageSourceConverter;
                userType.StaticInitializer = StaticInitializer_164_StringToSvgImageSourceConverter;
                xamlType = userType;
                break;
            case 165:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_165_ValueConverter;
                xamlType = userType;
                break;
            case 166:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<Int32, Microsoft.UI.Xaml.Style>"));
                userType.Activator = Activate_166_GpuIndexToStyleConverter;
                userType.StaticInitializer = StaticInitializer_166_GpuIndexToStyleConverter;
                userType.AddMemberName("DefaultElementStyle");
                userType.AddMemberName("FirstElementStyle");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 167:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_167_ValueConverter;
                xamlType = userType;
                break;
            case 168:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<Boolean, Microsoft.UI.Xaml.Media.Geometry>"));
                userType.Activator = Activate_168_BoolToGeometryConverter;
                userType.StaticInitializer = StaticInitializer_168_BoolToGeometryConverter;
                userType.AddMemberName("FalseValue");
                userType.AddMemberName("TrueValue");
                xamlType = userType;
                break;
            case 169:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_169_ValueConverter;
                xamlType = userType;
                break;
            case 170:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<ZALSAREL.DeviceControl.GPU.PcieDeviceStatus, Microsoft.UI.Xaml.Media.Geometry>"));
                userType.Activator = Activate_170_PcieDeviceStatusToGeometryConverter;
                userType.StaticInitializer = StaticInitializer_170_PcieDeviceStatusToGeometryConverter;
                userType.AddMemberName("DowngradeFailedValue");
                userType.AddMemberName("UpToDateValue");
                userType.AddMemberName("UpgradeAvailableValue");
                userType.AddMemberName("UpgradeFailedValue");
                xamlType = userType;
                break;
            case 171:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_171_ValueConverter;
                xamlType = userType;
                break;
            case 172:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<ZALSAREL.DeviceControl.GPU.PcieDeviceStatus, Microsoft.UI.Xaml.Media.Brush>"));
                userType.Activator = Activate_172_PcieDeviceVersionToBrushConverter;
                userType.StaticInitializer = StaticInitializer_172_PcieDeviceVersionToBrushConverter;
                userType.AddMemberName("DowngradeFailedValue");
                userType.AddMemberName("UpToDateValue");
                userType.AddMemberName("UpgradeAvailableValue");
                userType.AddMemberName("UpgradeFailedValue");
                xamlType = userType;
                break;
            case 173:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_173_ValueConverter;
                xamlType = userType;
                break;
            case 174:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<String, String>"));
                userType.Activator = Activate_174_StringFormatConverter;
                userType.StaticInitializer = StaticInitializer_174_StringFormatConverter;
                xamlType = userType;
                break;
            case 175:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_175_ValueConverter;
                xamlType = userType;
                break;
            case 176:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_176_AppLogoImageSource;
                userType.StaticInitializer = StaticInitializer_176_AppLogoImageSource;
                userType.AddMemberName("LogoSmallImageSource");
                userType.AddMemberName("LogoRegularImageSource");
                userType.AddMemberName("HighContrastAppLogo");
                userType.AddMemberName("LogoSmallImageWidth");
                userType.AddMemberName("LogoSmallImageHeight");
                userType.AddMemberName("AppName");
                xamlType = userType;
                break;
            case 177:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                userType.Activator = Activate_177_ProgressRing;
                userType.StaticInitializer = StaticInitializer_177_ProgressRing;
                userType.AddMemberName("IsActive");
                userType.AddMemberName("IsIndeterminate");
                userType.AddMemberName("Maximum");
                userType.AddMemberName("Minimum");
                userType.AddMemberName("TemplateSettings");
                userType.AddMemberName("Value");
                xamlType = userType;
                break;
            case 178:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                userType.StaticInitializer = StaticInitializer_178_ProgressRingTemplateSettings;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 179:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.RangeBase"));
                userType.Activator = Activate_179_ProgressBar;
                userType.StaticInitializer = StaticInitializer_179_ProgressBar;
                userType.AddMemberName("IsIndeterminate");
                userType.AddMemberName("ShowError");
                userType.AddMemberName("ShowPaused");
                userType.AddMemberName("TemplateSettings");
                xamlType = userType;
                break;
            case 180:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 181:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                userType.StaticInitializer = StaticInitializer_181_ProgressBarTemplateSettings;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 182:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Home.HomePageT"));
                userType.StaticInitializer = StaticInitializer_182_HomePage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 183:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseExtensionPage"));
                userType.StaticInitializer = StaticInitializer_183_UnsupportedHomePage;
                userType.AddMemberName("Extension");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 184:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseAppExtension`3<ZALSAREL.App.Extensions.Home.UnsupportedConfiguration.UnsupportedHomeExtension, ZALSAREL.App.Extensions.Home.UnsupportedConfiguration.UnsupportedHomePage, ZALSAREL.App.Extensions.Home.UnsupportedConfiguration.UnsupportedHomeViewModel>"));
                userType.StaticInitializer = StaticInitializer_184_UnsupportedHomeExtension;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 185:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_185_BaseAppExtension;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 186:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Home.UnsupportedConfiguration.UnsupportedHomeViewModel>"));
                userType.StaticInitializer = StaticInitializer_186_UnsupportedHomeViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 187:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_187_NavigationViewModel;
                xamlType = userType;
                break;
            case 188:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.ExtensionPageT`3<ZALSAREL.App.Extensions.Notifications.NotificationsExtension, ZALSAREL.App.Extensions.Notifications.NotificationsPage, ZALSAREL.App.Extensions.Notifications.NotificationsViewModel>"));
                userType.StaticInitializer = StaticInitializer_188_NotificationsPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 189:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseExtensionPage"));
                userType.StaticInitializer = StaticInitializer_189_ExtensionPageT;
                userType.AddMemberName("Extension");
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 190:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseAppExtension`3<ZALSAREL.App.Extensions.Notifications.NotificationsExtension, ZALSAREL.App.Extensions.Notifications.NotificationsPage, ZALSAREL.App.Extensions.Notifications.NotificationsViewModel>"));
                userType.StaticInitializer = StaticInitializer_190_NotificationsExtension;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 191:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_191_BaseAppExtension;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 192:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Notifications.NotificationsViewModel>"));
                userType.StaticInitializer = StaticInitializer_192_NotificationsViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 193:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_193_NavigationViewModel;
                xamlType = userType;
                break;
            case 194:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Notifications.NotificationsPageT"));
                userType.StaticInitializer = StaticInitializer_194_NotificationsPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 195:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.PagePaneT`2<ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsMetricsPane, ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>"));
                userType.StaticInitializer = StaticInitializer_195_PerformanceMetricOptionsMetricsPaneT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 196:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.PagePane"));
                userType.StaticInitializer = StaticInitializer_196_PagePaneT;
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 197:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.StaticInitializer = StaticInitializer_197_PagePane;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 198:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Performance.PerformanceSubViewModel`1<ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>"));
                userType.StaticInitializer = StaticInitializer_198_PerformanceMetricOptionsViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 199:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>"));
                userType.StaticInitializer = StaticInitializer_199_PerformanceSubViewModel;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 200:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_200_NavigationViewModel;
                xamlType = userType;
                break;
            case 201:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsMetricsPaneT"));
                userType.Activator = Activate_201_PerformanceMetricOptionsMetricsPane;
                userType.StaticInitializer = StaticInitializer_201_PerformanceMetricOptionsMetricsPane;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 202:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.PagePaneT`2<ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsOverlayPane, ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>"));
                userType.StaticInitializer = StaticInitializer_202_PerformanceMetricOptionsOverlayPaneT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 203:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.PagePane"));
                userType.StaticInitializer = StaticInitializer_203_PagePaneT;
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 204:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsOverlayPaneT"));
                userType.Activator = Activate_204_PerformanceMetricOptionsOverlayPane;
                userType.StaticInitializer = StaticInitializer_204_PerformanceMetricOptionsOverlayPane;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 205:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.SubPageT`2<ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsPage, ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>"));
                userType.StaticInitializer = StaticInitializer_205_PerformanceMetricOptionsPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 206:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseSubPage"));
                userType.StaticInitializer = StaticInitializer_206_SubPageT;
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 207:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                userType.Activator = Activate_207_BreadcrumbBar;
                userType.StaticInitializer = StaticInitializer_207_BreadcrumbBar;
                userType.AddMemberName("ItemsSource");
                userType.AddMemberName("ItemTemplate");
                xamlType = userType;
                break;
            case 208:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsPageT"));
                userType.StaticInitializer = StaticInitializer_208_PerformanceMetricOptionsPage;
                userType.AddMemberName("Title");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 209:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.SubPageT`2<ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage, ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsViewModel>"));
                userType.StaticInitializer = StaticInitializer_209_PerformanceMetricsPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 210:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseSubPage"));
                userType.StaticInitializer = StaticInitializer_210_SubPageT;
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 211:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Performance.PerformanceSubViewModel`1<ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsViewModel>"));
                userType.StaticInitializer = StaticInitializer_211_PerformanceMetricsViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 212:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsViewModel>"));
                userType.StaticInitializer = StaticInitializer_212_PerformanceSubViewModel;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 213:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_213_NavigationViewModel;
                xamlType = userType;
                break;
            case 214:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<System.Collections.Generic.IReadOnlyList`1<Object>, System.Collections.Generic.ICollection`1<ZALSAREL.App.Controls.BarData>>"));
                userType.Activator = Activate_214_LimitIndicatorCollectionToBarDataCollectionConverter;
                userType.StaticInitializer = StaticInitializer_214_LimitIndicatorCollectionToBarDataCollectionConverter;
                xamlType = userType;
                break;
            case 215:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_215_ValueConverter;
                xamlType = userType;
                break;
            case 216:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_216_StringToVisibilityConverter;
                userType.StaticInitializer = StaticInitializer_216_StringToVisibilityConverter;
                xamlType = userType;
                break;
            case 217:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<ZALSAREL.PerformanceMetrics.PerformanceMetricsProviderType, Windows.UI.Color>"));
                userType.Activator = Activate_217_ProviderTypeToColorConverter;
                userType.StaticInitializer = StaticInitializer_217_ProviderTypeToColorConverter;
                userType.AddMemberName("Theme");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 218:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_218_ValueConverter;
                xamlType = userType;
                break;
            case 219:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, null);
                userType.StaticInitializer = StaticInitializer_219_ITheme;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 220:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<ZALSAREL.PerformanceMetrics.PerformanceMetricsProviderType, Microsoft.UI.Xaml.Media.Brush>"));
                userType.Activator = Activate_220_ProviderTypeToGraphLineBrushConverter;
                userType.StaticInitializer = StaticInitializer_220_ProviderTypeToGraphLineBrushConverter;
                userType.AddMemberName("GraphAppLineBrush");
                userType.AddMemberName("GraphCpuLineBrush");
                userType.AddMemberName("GraphCpuMemoryLineBrush");
                userType.AddMemberName("GraphGpuLineBrush");
                userType.AddMemberName("GraphGpuMediaLineBrush");
                userType.AddMemberName("GraphGpuMemoryLineBrush");
                userType.AddMemberName("GraphGpuRenderLineBrush");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 221:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_221_ValueConverter;
                xamlType = userType;
                break;
            case 222:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<ZALSAREL.PerformanceMetrics.PerformanceMetricsProviderType, Microsoft.UI.Xaml.Media.Brush>"));
                userType.Activator = Activate_222_ProviderTypeToGraphFillBrushConverter;
                userType.StaticInitializer = StaticInitializer_222_ProviderTypeToGraphFillBrushConverter;
                userType.AddMemberName("GraphCpuFillBrush");
                userType.AddMemberName("GraphCpuMemoryFillBrush");
                userType.AddMemberName("GraphGpuFillBrush");
                userType.AddMemberName("GraphGpuMediaFillBrush");
                userType.AddMemberName("GraphGpuMemoryFillBrush");
                userType.AddMemberName("GraphGpuRenderFillBrush");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 223:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                userType.Activator = Activate_223_GraphIconTemplateSelector;
                userType.StaticInitializer = StaticInitializer_223_GraphIconTemplateSelector;
                userType.AddMemberName("EllipseTemplate");
                userType.AddMemberName("RectanglesTemplate");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 224:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_224_BaseGraph;
                userType.StaticInitializer = StaticInitializer_224_BaseGraph;
                userType.AddMemberName("SegmentXCount");
                userType.AddMemberName("SegmentYCount");
                userType.AddMemberName("SegmentStroke");
                userType.AddMemberName("SegmentStrokeThickness");
                userType.AddMemberName("SegmentXPositions");
                userType.AddMemberName("SegmentYPositions");
                userType.AddMemberName("ValueAtCurrentMousePosition");
                userType.AddMemberName("ToolTipPointX");
                userType.AddMemberName("ToolTipPointY");
                userType.AddMemberName("Tolerance");
                xamlType = userType;
                break;
            case 225:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ReadOnlyCollection`1<Double>"));
                userType.StaticInitializer = StaticInitializer_225_ReadOnlyObservableCollection;
                userType.CollectionAdd = VectorAdd_225_ReadOnlyObservableCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 226:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_226_ReadOnlyCollection;
                userType.CollectionAdd = VectorAdd_226_ReadOnlyCollection;
                xamlType = userType;
                break;
            case 227:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                userType.Activator = Activate_227_GraphTemplateSelector;
                userType.StaticInitializer = StaticInitializer_227_GraphTemplateSelector;
                userType.AddMemberName("BarGraphTemplate");
                userType.AddMemberName("LineGraphTemplate");
                userType.AddMemberName("SinglePointGraphTemplate");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 228:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior`1<Microsoft.UI.Xaml.Controls.ListView>"));
                userType.Activator = Activate_228_ScrollToBottomBehavior;
                userType.StaticInitializer = StaticInitializer_228_ScrollToBottomBehavior;
                userType.AddMemberName("IsScrollToBottom");
                xamlType = userType;
                break;
            case 229:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior"));
                userType.StaticInitializer = StaticInitializer_229_Behavior;
                userType.AddMemberName("AssociatedObject");
                xamlType = userType;
                break;
            case 230:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 231:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Controls.BaseGraph"));
                userType.Activator = Activate_231_SinglePointGraph;
                userType.StaticInitializer = StaticInitializer_231_SinglePointGraph;
                userType.AddMemberName("MaxValue");
                userType.AddMemberName("MinValue");
                userType.AddMemberName("Multiplier");
                userType.AddMemberName("StrokeColor");
                userType.AddMemberName("YPoints");
                xamlType = userType;
                break;
            case 232:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                userType.SetBoxedType(GetXamlTypeByName("Double"));
                userType.BoxInstance = userType.BoxType<double>;
                userType.StaticInitializer = StaticInitializer_232_Nullable;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 233:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                userType.SetBoxedType(GetXamlTypeByName("Windows.UI.Color"));
                userType.BoxInstance = userType.BoxType<global::Windows.UI.Color>;
                userType.StaticInitializer = StaticInitializer_233_Nullable;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 234:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                userType.StaticInitializer = StaticInitializer_234_Color;
                xamlType = userType;
                break;
            case 235:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, null);
                userType.StaticInitializer = StaticInitializer_235_IReadOnlyList;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 236:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Controls.BaseGraph"));
                userType.Activator = Activate_236_BarGraph;
                userType.StaticInitializer = StaticInitializer_236_BarGraph;
                userType.AddMemberName("Bars");
                userType.AddMemberName("DefaultBrush");
                userType.AddMemberName("ValueStrings");
                xamlType = userType;
                break;
            case 237:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, null);
                userType.StaticInitializer = StaticInitializer_237_ICollection;
                userType.CollectionAdd = VectorAdd_237_ICollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 238:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_238_BarData;
                userType.AddMemberName("Height");
                userType.AddMemberName("Width");
                userType.AddMemberName("Color");
                userType.AddMemberName("Indicator");
                xamlType = userType;
                break;
            case 239:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                userType.SetBoxedType(GetXamlTypeByName("ZALSAREL.PerformanceMetrics.GpuLimitIndicator"));
                userType.BoxInstance = userType.BoxType<global::ZALSAREL.PerformanceMetrics.GpuLimitIndicator>;
                userType.StaticInitializer = StaticInitializer_239_Nullable;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 240:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.StaticInitializer = StaticInitializer_240_GpuLimitIndicator;
                userType.AddEnumValue("None", global::ZALSAREL.PerformanceMetrics.GpuLimitIndicator.None);
                userType.AddEnumValue("PowerLimited", global::ZALSAREL.PerformanceMetrics.GpuLimitIndicator.PowerLimited);
                userType.AddEnumValue("ThermalLimited", global::ZALSAREL.PerformanceMetrics.GpuLimitIndicator.ThermalLimited);
                xamlType = userType;
                break;
            case 241:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, null);
                userType.StaticInitializer = StaticInitializer_241_IDictionary;
                userType.DictionaryAdd = MapAdd_241_IDictionary;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 242:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Controls.BaseGraph"));
                userType.Activator = Activate_242_LineGraph;
                userType.StaticInitializer = StaticInitializer_242_LineGraph;
                userType.AddMemberName("MaxValue");
                userType.AddMemberName("MinValue");
                userType.AddMemberName("Multiplier");
                userType.AddMemberName("StrokeColor");
                userType.AddMemberName("StrokeThickness");
                userType.AddMemberName("YPoints");
                userType.AddMemberName("GraphCornerRadius");
                xamlType = userType;
                break;
            case 243:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_243_PerformanceAdaptersPane;
                userType.StaticInitializer = StaticInitializer_243_PerformanceAdaptersPane;
                userType.AddMemberName("Context");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 244:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.Notifier"));
                userType.StaticInitializer = StaticInitializer_244_PerformanceContext;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 245:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.SplitButton"));
                userType.Activator = Activate_245_ToggleSplitButton;
                userType.StaticInitializer = StaticInitializer_245_ToggleSplitButton;
                userType.AddMemberName("IsChecked");
                xamlType = userType;
                break;
            case 246:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                userType.Activator = Activate_246_SplitButton;
                userType.StaticInitializer = StaticInitializer_246_SplitButton;
                userType.AddMemberName("Flyout");
                userType.AddMemberName("Command");
                userType.AddMemberName("CommandParameter");
                xamlType = userType;
                break;
            case 247:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButton"));
                userType.Activator = Activate_247_IconRadioButton;
                userType.StaticInitializer = StaticInitializer_247_IconRadioButton;
                userType.AddMemberName("PathIconData");
                userType.AddMemberName("PathIconHeight");
                userType.AddMemberName("PathIconWidth");
                userType.AddMemberName("PathIconAutomationId");
                xamlType = userType;
                break;
            case 248:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButton"));
                userType.Activator = Activate_248_EnhancedRadioButton;
                userType.StaticInitializer = StaticInitializer_248_EnhancedRadioButton;
                userType.AddMemberName("IconGeometry");
                userType.AddMemberName("Text");
                userType.AddMemberName("TextTrimming");
                userType.AddMemberName("TextWrapping");
                xamlType = userType;
                break;
            case 249:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                userType.Activator = Activate_249_PopupContainer;
                userType.StaticInitializer = StaticInitializer_249_PopupContainer;
                userType.AddMemberName("PopupContent");
                xamlType = userType;
                break;
            case 250:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPageT"));
                userType.StaticInitializer = StaticInitializer_250_PerformanceMetricsPage;
                userType.AddMemberName("Title");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 251:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.ExtensionPageT`3<ZALSAREL.App.Extensions.Performance.PerformanceExtension, ZALSAREL.App.Extensions.Performance.PerformancePage, ZALSAREL.App.Extensions.Performance.PerformanceViewModel>"));
                userType.StaticInitializer = StaticInitializer_251_PerformancePageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 252:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseExtensionPage"));
                userType.StaticInitializer = StaticInitializer_252_ExtensionPageT;
                userType.AddMemberName("Extension");
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 253:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseAppExtension`3<ZALSAREL.App.Extensions.Performance.PerformanceExtension, ZALSAREL.App.Extensions.Performance.PerformancePage, ZALSAREL.App.Extensions.Performance.PerformanceViewModel>"));
                userType.StaticInitializer = StaticInitializer_253_PerformanceExtension;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 254:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_254_BaseAppExtension;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 255:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Performance.PerformanceViewModel>"));
                userType.StaticInitializer = StaticInitializer_255_PerformanceViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 256:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_256_NavigationViewModel;
                xamlType = userType;
                break;
            case 257:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Performance.PerformancePageT"));
                userType.StaticInitializer = StaticInitializer_257_PerformancePage;
                userType.AddMemberName("HeaderContent");
                userType.AddMemberName("FooterContent");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 258:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<ZALSAREL.Settings.TuningType, Microsoft.UI.Xaml.Visibility>"));
                userType.Activator = Activate_258_PerformanceTuningTypeToVisibilityConverter;
                userType.StaticInitializer = StaticInitializer_258_PerformanceTuningTypeToVisibilityConverter;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 259:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_259_ValueConverter;
                xamlType = userType;
                break;
            case 260:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<System.ValueTuple`2<Double, Double>[], Microsoft.UI.Xaml.Media.PointCollection>"));
                userType.Activator = Activate_260_PerformanceTuningCurvePointToPointCollectionConverter;
                userType.StaticInitializer = StaticInitializer_260_PerformanceTuningCurvePointToPointCollectionConverter;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 261:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_261_ValueConverter;
                xamlType = userType;
                break;
            case 262:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_262_InteractiveGraph;
                userType.StaticInitializer = StaticInitializer_262_InteractiveGraph;
                userType.AddMemberName("GraphControlPointsData");
                userType.AddMemberName("IsMonotonic");
                userType.AddMemberName("MaxPoint");
                userType.AddMemberName("MinPoint");
                userType.AddMemberName("ShouldShowFirstAndLastExtensionLines");
                userType.AddMemberName("ShouldSnapFirstAndLastPoint");
                userType.AddMemberName("XAxisLabel");
                userType.AddMemberName("XUnits");
                userType.AddMemberName("YAxisLabel");
                userType.AddMemberName("YUnits");
                userType.AddMemberName("RoundingZoneText");
                userType.AddMemberName("RoundingZoneTopPosition");
                userType.AddMemberName("ShouldLastPointConstrainedToZeroRpmLine");
                userType.AddMemberName("GraphControlPoints");
                userType.AddMemberName("XScale");
                userType.AddMemberName("YScale");
                userType.AddMemberName("CurrentMousePosition");
                userType.AddMemberName("IsMouseOnCanvas");
                userType.AddMemberName("TopLeftLabel");
                userType.AddMemberName("BottomLeftLabel");
                userType.AddMemberName("BottomRightLabel");
                xamlType = userType;
                break;
            case 263:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<ZALSAREL.App.Controls.GraphControlPoint>"));
                userType.StaticInitializer = StaticInitializer_263_ObservableElementPropertyCollection;
                userType.CollectionAdd = VectorAdd_263_ObservableElementPropertyCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 264:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<ZALSAREL.App.Controls.GraphControlPoint>"));
                userType.Activator = Activate_264_ObservableCollection;
                userType.StaticInitializer = StaticInitializer_264_ObservableCollection;
                userType.CollectionAdd = VectorAdd_264_ObservableCollection;
                xamlType = userType;
                break;
            case 265:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_265_Collection;
                userType.StaticInitializer = StaticInitializer_265_Collection;
                userType.CollectionAdd = VectorAdd_265_Collection;
                xamlType = userType;
                break;
            case 266:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.Notifier"));
                userType.StaticInitializer = StaticInitializer_266_GraphControlPoint;
                userType.AddMemberName("GraphX");
                userType.AddMemberName("GraphY");
                userType.AddMemberName("ErrorMessage");
                userType.AddMemberName("AlertMessage");
                userType.AddMemberName("CurrentPopUpMessage");
                userType.AddMemberName("ErrorIconSource");
                userType.AddMemberName("ErrorsList");
                userType.AddMemberName("OverflowValueX");
                userType.AddMemberName("OverflowValueY");
                userType.AddMemberName("XAxisSmallChange");
                userType.AddMemberName("YAxisSmallChange");
                userType.AddMemberName("PrecisionX");
                userType.AddMemberName("PrecisionY");
                userType.AddMemberName("TooltipText");
                xamlType = userType;
                break;
            case 267:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, null);
                userType.StaticInitializer = StaticInitializer_267_IEnumerable;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 268:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_268_ReadOnlyCollection;
                userType.CollectionAdd = VectorAdd_268_ReadOnlyCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 269:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.StaticInitializer = StaticInitializer_269_InteractiveGraphControlPoint;
                userType.AddMemberName("CanvasLeftMax");
                userType.AddMemberName("CanvasLeftMin");
                userType.AddMemberName("CanvasTopMax");
                userType.AddMemberName("CanvasTopMin");
                userType.AddMemberName("IsXAxisEditable");
                userType.AddMemberName("IsYAxisEditable");
                userType.AddMemberName("XAxisLabel");
                userType.AddMemberName("YAxisLabel");
                userType.AddMemberName("XAxisUnit");
                userType.AddMemberName("YAxisUnit");
                userType.AddMemberName("XAxisDoubleFormatter");
                userType.AddMemberName("YAxisDoubleFormatter");
                userType.AddMemberName("GraphPoint");
                xamlType = userType;
                break;
            case 270:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_270_DoubleFormatter;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 271:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_271_PerformanceTuningAdapterPane;
                userType.StaticInitializer = StaticInitializer_271_PerformanceTuningAdapterPane;
                userType.AddMemberName("TuningProperties");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 272:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.BaseViewModel"));
                userType.StaticInitializer = StaticInitializer_272_PerformanceTuningPropertiesViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 273:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.SubPageT`2<ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningPage, ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningViewModel>"));
                userType.StaticInitializer = StaticInitializer_273_PerformanceTuningPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 274:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseSubPage"));
                userType.StaticInitializer = StaticInitializer_274_SubPageT;
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 275:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Performance.PerformanceSubViewModel`1<ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningViewModel>"));
                userType.StaticInitializer = StaticInitializer_275_PerformanceTuningViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 276:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningViewModel>"));
                userType.StaticInitializer = StaticInitializer_276_PerformanceSubViewModel;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 277:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_277_NavigationViewModel;
                xamlType = userType;
                break;
            case 278:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningPageT"));
                userType.StaticInitializer = StaticInitializer_278_PerformanceTuningPage;
                userType.AddMemberName("Title");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 279:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.ExtensionPageT`3<ZALSAREL.App.Extensions.Processing.ProcessingExtension, ZALSAREL.App.Extensions.Processing.ProcessingPage, ZALSAREL.App.Extensions.Processing.ProcessingViewModel>"));
                userType.StaticInitializer = StaticInitializer_279_ProcessingPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 280:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseExtensionPage"));
                userType.StaticInitializer = StaticInitializer_280_ExtensionPageT;
                userType.AddMemberName("Extension");
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 281:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseAppExtension`3<ZALSAREL.App.Extensions.Processing.ProcessingExtension, ZALSAREL.App.Extensions.Processing.ProcessingPage, ZALSAREL.App.Extensions.Processing.ProcessingViewModel>"));
                userType.StaticInitializer = StaticInitializer_281_ProcessingExtension;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 282:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_282_BaseAppExtension;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 283:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Processing.ProcessingViewModel>"));
                userType.StaticInitializer = StaticInitializer_283_ProcessingViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 284:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_284_NavigationViewModel;
                xamlType = userType;
                break;
            case 285:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_285_OptimizationPane;
                userType.StaticInitializer = StaticInitializer_285_OptimizationPane;
                userType.AddMemberName("Optimization");
                userType.AddMemberName("SettingsEnabled");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 286:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Processing.OptimizationViewModel>"));
                userType.StaticInitializer = StaticInitializer_286_OptimizationViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 287:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_287_NavigationViewModel;
                xamlType = userType;
                break;
            case 288:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Processing.ProcessingPageT"));
                userType.StaticInitializer = StaticInitializer_288_ProcessingPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 289:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.ExtensionPageT`3<ZALSAREL.App.Extensions.Profiles.ProfilesExtension, ZALSAREL.App.Extensions.Profiles.ProfilesPage, ZALSAREL.App.Extensions.Profiles.ProfilesViewModel>"));
                userType.StaticInitializer = StaticInitializer_289_ProfilesPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 290:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseExtensionPage"));
                userType.StaticInitializer = StaticInitializer_290_ExtensionPageT;
                userType.AddMemberName("Extension");
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 291:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseAppExtension`3<ZALSAREL.App.Extensions.Profiles.ProfilesExtension, ZALSAREL.App.Extensions.Profiles.ProfilesPage, ZALSAREL.App.Extensions.Profiles.ProfilesViewModel>"));
                userType.StaticInitializer = StaticInitializer_291_ProfilesExtension;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 292:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_292_BaseAppExtension;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 293:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Profiles.ProfilesViewModel>"));
                userType.StaticInitializer = StaticInitializer_293_ProfilesViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 294:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_294_NavigationViewModel;
                xamlType = userType;
                break;
            case 295:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_295_BoolToDoubleConverter;
                userType.StaticInitializer = StaticInitializer_295_BoolToDoubleConverter;
                userType.AddMemberName("FalseValue");
                userType.AddMemberName("TrueValue");
                xamlType = userType;
                break;
            case 296:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Trigger"));
                userType.Activator = Activate_296_EventTriggerBehavior;
                userType.StaticInitializer = StaticInitializer_296_EventTriggerBehavior;
                userType.SetContentPropertyName("Microsoft.Xaml.Interactivity.Trigger.Actions");
                userType.AddMemberName("EventName");
                userType.AddMemberName("SourceObject");
                xamlType = userType;
                break;
            case 297:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior"));
                userType.StaticInitializer = StaticInitializer_297_Trigger;
                userType.SetContentPropertyName("Microsoft.Xaml.Interactivity.Trigger.Actions");
                userType.AddMemberName("Actions");
                xamlType = userType;
                break;
            case 298:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObjectCollection"));
                userType.StaticInitializer = StaticInitializer_298_ActionCollection;
                userType.CollectionAdd = VectorAdd_298_ActionCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            case 299:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                userType.Activator = Activate_299_ControlStoryboardAction;
                userType.StaticInitializer = StaticInitializer_299_ControlStoryboardAction;
                userType.AddMemberName("ControlStoryboardOption");
                userType.AddMemberName("Storyboard");
                xamlType = userType;
                break;
            case 300:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));
                userType.StaticInitializer = StaticInitializer_300_ControlStoryboardOption;
                userType.AddEnumValue("Play", global::Microsoft.Xaml.Interactivity.ControlStoryboardOption.Play);
                userType.AddEnumValue("Stop", global::Microsoft.Xaml.Interactivity.ControlStoryboardOption.Stop);
                userType.AddEnumValue("TogglePlayPause", global::Microsoft.Xaml.Interactivity.ControlStoryboardOption.TogglePlayPause);
                userType.AddEnumValue("Pause", global::Microsoft.Xaml.Interactivity.ControlStoryboardOption.Pause);
                userType.AddEnumValue("Resume", global::Microsoft.Xaml.Interactivity.ControlStoryboardOption.Resume);
                userType.AddEnumValue("SkipToFill", global::Microsoft.Xaml.Interactivity.ControlStoryboardOption.SkipToFill);
                xamlType = userType;
                break;
            case 301:
                xamlType = new global::Microsoft.UI.Xaml.Markup.XamlSystemBaseType(typeName, type);
                break;
            case 302:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Profiles.ProfilesPageT"));
                userType.StaticInitializer = StaticInitializer_302_ProfilesPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 303:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.SubPageT`2<ZALSAREL.App.Extensions.Settings.About.SettingsAboutPage, ZALSAREL.App.Extensions.Settings.About.SettingsAboutViewModel>"));
                userType.StaticInitializer = StaticInitializer_303_SettingsAboutPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 304:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseSubPage"));
                userType.StaticInitializer = StaticInitializer_304_SubPageT;
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 305:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Settings.About.SettingsAboutViewModel>"));
                userType.StaticInitializer = StaticInitializer_305_SettingsAboutViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 306:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_306_NavigationViewModel;
                xamlType = userType;
                break;
            case 307:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Settings.About.SettingsAboutPageT"));
                userType.StaticInitializer = StaticInitializer_307_SettingsAboutPage;
                userType.AddMemberName("Title");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 308:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentDialog"));
                userType.StaticInitializer = StaticInitializer_308_BugReportProgressDialog;
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 309:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportViewModel>"));
                userType.StaticInitializer = StaticInitializer_309_SettingsBugReportViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 310:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_310_NavigationViewModel;
                xamlType = userType;
                break;
            case 311:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.SubPageT`2<ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportPage, ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportViewModel>"));
                userType.StaticInitializer = StaticInitializer_311_SettingsBugReportPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 312:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseSubPage"));
                userType.StaticInitializer = StaticInitializer_312_SubPageT;
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 313:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportPageT"));
                userType.StaticInitializer = StaticInitializer_313_SettingsBugReportPage;
                userType.AddMemberName("Title");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 314:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.SubPageT`2<ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesPage, ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesViewModel>"));
                userType.StaticInitializer = StaticInitializer_314_SettingsPreferencesPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 315:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseSubPage"));
                userType.StaticInitializer = StaticInitializer_315_SubPageT;
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 316:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Settings.Common.SettingsPreferencesCommonViewModel"));
                userType.StaticInitializer = StaticInitializer_316_SettingsPreferencesViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 317:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_317_SettingsPreferencesCommonViewModel;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 318:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesPageT"));
                userType.StaticInitializer = StaticInitializer_318_SettingsPreferencesPage;
                userType.AddMemberName("Title");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 319:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.ExtensionPageT`3<ZALSAREL.App.Extensions.Settings.SettingsExtension, ZALSAREL.App.Extensions.Settings.SettingsPage, ZALSAREL.App.Extensions.Settings.SettingsViewModel>"));
                userType.StaticInitializer = StaticInitializer_319_SettingsPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 320:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseExtensionPage"));
                userType.StaticInitializer = StaticInitializer_320_ExtensionPageT;
                userType.AddMemberName("Extension");
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 321:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseAppExtension`3<ZALSAREL.App.Extensions.Settings.SettingsExtension, ZALSAREL.App.Extensions.Settings.SettingsPage, ZALSAREL.App.Extensions.Settings.SettingsViewModel>"));
                userType.StaticInitializer = StaticInitializer_321_SettingsExtension;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 322:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_322_BaseAppExtension;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 323:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Settings.SettingsViewModel>"));
                userType.StaticInitializer = StaticInitializer_323_SettingsViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 324:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_324_NavigationViewModel;
                xamlType = userType;
                break;
            case 325:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Settings.SettingsPageT"));
                userType.StaticInitializer = StaticInitializer_325_SettingsPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 326:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.SubPageT`2<ZALSAREL.App.Extensions.Settings.Support.SettingsSupportPage, ZALSAREL.App.Extensions.Settings.Support.SettingsSupportViewModel>"));
                userType.StaticInitializer = StaticInitializer_326_SettingsSupportPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 327:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseSubPage"));
                userType.StaticInitializer = StaticInitializer_327_SubPageT;
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 328:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_328_SettingsSupportViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 329:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Settings.Support.SettingsSupportPageT"));
                userType.StaticInitializer = StaticInitializer_329_SettingsSupportPage;
                userType.AddMemberName("Title");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 330:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.SubPageT`2<ZALSAREL.App.Extensions.Settings.System.SettingsSystemPage, ZALSAREL.App.Extensions.Settings.System.SettingsSystemViewModel>"));
                userType.StaticInitializer = StaticInitializer_330_SettingsSystemPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 331:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseSubPage"));
                userType.StaticInitializer = StaticInitializer_331_SubPageT;
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 332:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Settings.System.SettingsSystemViewModel>"));
                userType.StaticInitializer = StaticInitializer_332_SettingsSystemViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 333:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_333_NavigationViewModel;
                xamlType = userType;
                break;
            case 334:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<Boolean, Microsoft.UI.Xaml.Media.Imaging.BitmapImage>"));
                userType.Activator = Activate_334_BoolToBitmapImageConverter;
                userType.StaticInitializer = StaticInitializer_334_BoolToBitmapImageConverter;
                userType.AddMemberName("FalseValue");
                userType.AddMemberName("TrueValue");
                xamlType = userType;
                break;
            case 335:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_335_ValueConverter;
                xamlType = userType;
                break;
            case 336:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Settings.System.SettingsSystemPageT"));
                userType.StaticInitializer = StaticInitializer_336_SettingsSystemPage;
                userType.AddMemberName("Title");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 337:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.ExtensionPageT`3<ZALSAREL.App.Extensions.Video.VideoExtension, ZALSAREL.App.Extensions.Video.VideoPage, ZALSAREL.App.Extensions.Video.VideoViewModel>"));
                userType.StaticInitializer = StaticInitializer_337_VideoPageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 338:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseExtensionPage"));
                userType.StaticInitializer = StaticInitializer_338_ExtensionPageT;
                userType.AddMemberName("Extension");
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 339:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseAppExtension`3<ZALSAREL.App.Extensions.Video.VideoExtension, ZALSAREL.App.Extensions.Video.VideoPage, ZALSAREL.App.Extensions.Video.VideoViewModel>"));
                userType.StaticInitializer = StaticInitializer_339_VideoExtension;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 340:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_340_BaseAppExtension;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 341:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Video.VideoViewModel>"));
                userType.StaticInitializer = StaticInitializer_341_VideoViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 342:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_342_NavigationViewModel;
                xamlType = userType;
                break;
            case 343:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<Boolean, Boolean>"));
                userType.Activator = Activate_343_NegateBoolConverter;
                userType.StaticInitializer = StaticInitializer_343_NegateBoolConverter;
                xamlType = userType;
                break;
            case 344:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_344_ValueConverter;
                xamlType = userType;
                break;
            case 345:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Converters.ValueConverter`2<System.Nullable`1<Boolean>, Boolean>"));
                userType.Activator = Activate_345_NullableBoolToBoolConverter;
                userType.StaticInitializer = StaticInitializer_345_NullableBoolToBoolConverter;
                xamlType = userType;
                break;
            case 346:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_346_ValueConverter;
                xamlType = userType;
                break;
            case 347:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_347_ObjectToVisibilityConverter;
                userType.StaticInitializer = StaticInitializer_347_ObjectToVisibilityConverter;
                xamlType = userType;
                break;
            case 348:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.WinUI.Behaviors.BehaviorBase`1<Microsoft.UI.Xaml.Controls.RadioButton>"));
                userType.Activator = Activate_348_ConditionalRadioButtonItemBehavior;
                userType.StaticInitializer = StaticInitializer_348_ConditionalRadioButtonItemBehavior;
                userType.AddMemberName("IsItemVisible");
                xamlType = userType;
                break;
            case 349:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Video.VideoPageT"));
                userType.StaticInitializer = StaticInitializer_349_VideoPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 350:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.IconSource"));
                userType.Activator = Activate_350_ImageIconSource;
                userType.StaticInitializer = StaticInitializer_350_ImageIconSource;
                userType.AddMemberName("ImageSource");
                xamlType = userType;
                break;
            case 351:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.SubPageT`2<ZALSAREL.App.Extensions.Profiles.ProfilePage, ZALSAREL.App.Extensions.Profiles.ProfileViewModel>"));
                userType.StaticInitializer = StaticInitializer_351_ProfilePageT;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 352:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.BaseSubPage"));
                userType.StaticInitializer = StaticInitializer_352_SubPageT;
                userType.AddMemberName("SupportsPageCache");
                userType.AddMemberName("ViewModel");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 353:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel`1<ZALSAREL.App.Extensions.Profiles.ProfileViewModel>"));
                userType.StaticInitializer = StaticInitializer_353_ProfileViewModel;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 354:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Navigation.NavigationViewModel"));
                userType.StaticInitializer = StaticInitializer_354_NavigationViewModel;
                xamlType = userType;
                break;
            case 355:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.StaticInitializer = StaticInitializer_355_TextBlockTrimTooltip;
                userType.AddMemberName("IsEnabled");
                xamlType = userType;
                break;
            case 356:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("ZALSAREL.App.Extensions.Profiles.ProfilePageT"));
                userType.StaticInitializer = StaticInitializer_356_ProfilePage;
                userType.AddMemberName("Title");
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            case 357:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                userType.Activator = Activate_357_TreeViewNode;
                userType.StaticInitializer = StaticInitializer_357_TreeViewNode;
                userType.AddMemberName("Children");
                userType.AddMemberName("Content");
                userType.AddMemberName("Depth");
                userType.AddMemberName("HasChildren");
                userType.AddMemberName("HasUnrealizedChildren");
                userType.AddMemberName("IsExpanded");
                userType.AddMemberName("Parent");
                userType.SetIsBindable();
                xamlType = userType;
                break;
            case 358:
                userType = new global::Microsoft.UI.Xaml.Markup.XamlUserType(this, typeName, type, null);
                userType.StaticInitializer = StaticInitializer_358_IList;
                userType.CollectionAdd = VectorAdd_358_IList;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            }
            return xamlType;
        }
    }
}
#pragma warning restore 1591
