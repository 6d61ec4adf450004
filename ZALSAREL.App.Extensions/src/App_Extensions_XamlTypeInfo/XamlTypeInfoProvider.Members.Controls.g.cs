using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.ApplicationModel.Email;
using Windows.UI.Text;
using Windows.UI.WindowManagement;
using DisplayOrientations = Windows.Graphics.Display.DisplayOrientations;
using ZALSAREL.App.Extensions.Display.Combined;
using ZALSAREL.App;
using ZALSAREL.App.Extensions.Display;
using ZALSAREL.App.Controls;
using ZALSAREL.App.Navigation;
using ZALSAREL.App.Extensions;
using ZALSAREL.App.Converters;
using ZALSAREL.Implementations;


namespace ZALSAREL.App.Extensions.App_Extensions_XamlTypeInfo
{
    /// <summary>
    /// XamlTypeInfoProvider provides metadata at runtime for types that are not statically referenced.
    /// </summary>
    internal partial class XamlTypeInfoProvider
    {
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        {
            get
            {
                if(_otherProviders is null)
                {
                    global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> otherProviders = new global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider>();
                    global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider metadataProvider;
                    metadataProvider = new global::Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider();
                    otherProviders.Add(metadataProvider);
                    metadataProvider = new global::ZALSAREL.App.App_Resources_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(metadataProvider);

                    _otherProviders = otherProviders;
                }
                return _otherProviders;
            }
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType returnValue = null;
            foreach (global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xmp in OtherProviders)
            {
                xamlType = xmp.GetXamlType(typeName);
                if (xamlType is not null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    returnValue = xamlType;
                }
            }
            return returnValue;
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType returnValue = null;
            foreach (global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xmp in OtherProviders)
            {
                xamlType = xmp.GetXamlType(type);
                if (xamlType is not null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    returnValue = xamlType;
                }
            }
            return returnValue;
        }
        private object get_0_AppMarkupExtension_Key(object instance)
        {
            global::ZALSAREL.App.Markup.AppMarkupExtension that = (global::ZALSAREL.App.Markup.AppMarkupExtension)instance;
            return that.Key;
        }
        private void set_0_AppMarkupExtension_Key(object instance, object Value)
        {
            global::ZALSAREL.App.Markup.AppMarkupExtension that = (global::ZALSAREL.App.Markup.AppMarkupExtension)instance;
            that.Key = (global::System.String)Value;
        }
        private object get_1_HotkeyStatusToBrushConverter_DefaultBrush(object instance)
        {
            global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter that = (global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter)instance;
            return that.DefaultBrush;
        }
        private void set_1_HotkeyStatusToBrushConverter_DefaultBrush(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter that = (global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter)instance;
            that.DefaultBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_2_HotkeyStatusToBrushConverter_InUseBrush(object instance)
        {
            global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter that = (global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter)instance;
            return that.InUseBrush;
        }
        private void set_2_HotkeyStatusToBrushConverter_InUseBrush(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter that = (global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter)instance;
            that.InUseBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_3_HotkeyStatusToBrushConverter_InvalidBrush(object instance)
        {
            global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter that = (global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter)instance;
            return that.InvalidBrush;
        }
        private void set_3_HotkeyStatusToBrushConverter_InvalidBrush(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter that = (global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter)instance;
            that.InvalidBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_4_HotkeyStatusToBrushConverter_RemovedBrush(object instance)
        {
            global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter that = (global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter)instance;
            return that.RemovedBrush;
        }
        private void set_4_HotkeyStatusToBrushConverter_RemovedBrush(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter that = (global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter)instance;
            that.RemovedBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_5_HotkeyStatusToBrushConverter_ValidBrush(object instance)
        {
            global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter that = (global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter)instance;
            return that.ValidBrush;
        }
        private void set_5_HotkeyStatusToBrushConverter_ValidBrush(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter that = (global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter)instance;
            that.ValidBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_6_QuestionMarkToolTip_ToolTipText(object instance)
        {
            global::ZALSAREL.App.Controls.QuestionMarkToolTip that = (global::ZALSAREL.App.Controls.QuestionMarkToolTip)instance;
            return that.ToolTipText;
        }
        private void set_6_QuestionMarkToolTip_ToolTipText(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.QuestionMarkToolTip that = (global::ZALSAREL.App.Controls.QuestionMarkToolTip)instance;
            that.ToolTipText = (global::System.String)Value;
        }
        private object get_7_QuestionMarkToolTip_PathData(object instance)
        {
            global::ZALSAREL.App.Controls.QuestionMarkToolTip that = (global::ZALSAREL.App.Controls.QuestionMarkToolTip)instance;
            return that.PathData;
        }
        private void set_7_QuestionMarkToolTip_PathData(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.QuestionMarkToolTip that = (global::ZALSAREL.App.Controls.QuestionMarkToolTip)instance;
            that.PathData = (global::Microsoft.UI.Xaml.Media.Geometry)Value;
        }
        private object get_8_QuestionMarkToolTip_FlowDirectionForCurrentLanguage(object instance)
        {
            global::ZALSAREL.App.Controls.QuestionMarkToolTip that = (global::ZALSAREL.App.Controls.QuestionMarkToolTip)instance;
            return that.FlowDirectionForCurrentLanguage;
        }
        private object get_9_PcieDeviceStatusToIconConverter_DowngradeFailedValue(object instance)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter)instance;
            return that.DowngradeFailedValue;
        }
        private void set_9_PcieDeviceStatusToIconConverter_DowngradeFailedValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter)instance;
            that.DowngradeFailedValue = (global::System.Object)Value;
        }
        private object get_10_PcieDeviceStatusToIconConverter_UpToDateValue(object instance)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter)instance;
            return that.UpToDateValue;
        }
        private void set_10_PcieDeviceStatusToIconConverter_UpToDateValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter)instance;
            that.UpToDateValue = (global::System.Object)Value;
        }
        private object get_11_PcieDeviceStatusToIconConverter_UpgradeAvailableValue(object instance)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter)instance;
            return that.UpgradeAvailableValue;
        }
        private void set_11_PcieDeviceStatusToIconConverter_UpgradeAvailableValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter)instance;
            that.UpgradeAvailableValue = (global::System.Object)Value;
        }
        private object get_12_PcieDeviceStatusToIconConverter_UpgradeFailedValue(object instance)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter)instance;
            return that.UpgradeFailedValue;
        }
        private void set_12_PcieDeviceStatusToIconConverter_UpgradeFailedValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter)instance;
            that.UpgradeFailedValue = (global::System.Object)Value;
        }
        private object get_13_EllipsisTextBlock_Text(object instance)
        {
            global::ZALSAREL.App.Controls.EllipsisTextBlock that = (global::ZALSAREL.App.Controls.EllipsisTextBlock)instance;
            return that.Text;
        }
        private void set_13_EllipsisTextBlock_Text(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.EllipsisTextBlock that = (global::ZALSAREL.App.Controls.EllipsisTextBlock)instance;
            that.Text = (global::System.String)Value;
        }
        private object get_14_SafeNumberBox_AdditionalConstraints(object instance)
        {
            global::ZALSAREL.App.Controls.SafeNumberBox that = (global::ZALSAREL.App.Controls.SafeNumberBox)instance;
            return that.AdditionalConstraints;
        }
        private void set_14_SafeNumberBox_AdditionalConstraints(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.SafeNumberBox that = (global::ZALSAREL.App.Controls.SafeNumberBox)instance;
            that.AdditionalConstraints = (global::System.Func<System.Double, System.Double>)Value;
        }
        private object get_15_NumberBox_LargeChange(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.LargeChange;
        }
        private void set_15_NumberBox_LargeChange(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.LargeChange = (global::System.Double)Value;
        }
        private object get_16_SafeNumberBox_MaxDigits(object instance)
        {
            global::ZALSAREL.App.Controls.SafeNumberBox that = (global::ZALSAREL.App.Controls.SafeNumberBox)instance;
            return that.MaxDigits;
        }
        private void set_16_SafeNumberBox_MaxDigits(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.SafeNumberBox that = (global::ZALSAREL.App.Controls.SafeNumberBox)instance;
            that.MaxDigits = (global::System.Int32)Value;
        }
        private object get_17_NumberBox_Maximum(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.Maximum;
        }
        private void set_17_NumberBox_Maximum(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.Maximum = (global::System.Double)Value;
        }
        private object get_18_NumberBox_Minimum(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.Minimum;
        }
        private void set_18_NumberBox_Minimum(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.Minimum = (global::System.Double)Value;
        }
        private object get_19_SafeNumberBox_OverflowValue(object instance)
        {
            global::ZALSAREL.App.Controls.SafeNumberBox that = (global::ZALSAREL.App.Controls.SafeNumberBox)instance;
            return that.OverflowValue;
        }
        private void set_19_SafeNumberBox_OverflowValue(object instance, object Value)
        {
            global::ZALSAREL.App.Controls.SafeNumberBox that = (global::ZALSAREL.App.Controls.SafeNumberBox)instance;
            that.OverflowValue = (global::System.Double)Value;
        }
        private object get_20_NumberBox_SmallChange(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.SmallChange;
        }
        private void set_20_NumberBox_SmallChange(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.SmallChange = (global::System.Double)Value;
        }
        private object get_21_NumberBox_SpinButtonPlacementMode(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.SpinButtonPlacementMode;
        }
        private void set_21_NumberBox_SpinButtonPlacementMode(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.SpinButtonPlacementMode = (global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode)Value;
        }
        private object get_22_NumberBox_Value(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.Value;
        }
        private void set_22_NumberBox_Value(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.Value = (global::System.Double)Value;
        }
        private object get_23_NumberBox_AcceptsExpression(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.AcceptsExpression;
        }
        private void set_23_NumberBox_AcceptsExpression(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.AcceptsExpression = (global::System.Boolean)Value;
        }
        private object get_24_NumberBox_Description(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.Description;
        }
        private void set_24_NumberBox_Description(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.Description = (global::System.Object)Value;
        }
        private object get_25_NumberBox_Header(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.Header;
        }
        private void set_25_NumberBox_Header(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.Header = (global::System.Object)Value;
        }
        private object get_26_NumberBox_HeaderTemplate(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.HeaderTemplate;
        }
        private void set_26_NumberBox_HeaderTemplate(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_27_NumberBox_IsWrapEnabled(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.IsWrapEnabled;
        }
        private void set_27_NumberBox_IsWrapEnabled(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.IsWrapEnabled = (global::System.Boolean)Value;
        }
        private object get_28_NumberBox_NumberFormatter(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.NumberFormatter;
        }
        private void set_28_NumberBox_NumberFormatter(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.NumberFormatter = (global::Windows.Globalization.NumberFormatting.INumberFormatter2)Value;
        }
        private object get_29_NumberBox_PlaceholderText(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.PlaceholderText;
        }
        private void set_29_NumberBox_PlaceholderText(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.PlaceholderText = (global::System.String)Value;
        }
        private object get_30_NumberBox_PreventKeyboardDisplayOnProgrammaticFocus(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.PreventKeyboardDisplayOnProgrammaticFocus;
        }
        private void set_30_NumberBox_PreventKeyboardDisplayOnProgrammaticFocus(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.PreventKeyboardDisplayOnProgrammaticFocus = (global::System.Boolean)Value;
        }
        private object get_31_NumberBox_SelectionFlyout(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.SelectionFlyout;
        }
        private void set_31_NumberBox_SelectionFlyout(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.SelectionFlyout = (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase)Value;
        }
        private object get_32_NumberBox_SelectionHighlightColor(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.SelectionHighlightColor;
        }
        private void set_32_NumberBox_SelectionHighlightColor(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.SelectionHighlightColor = (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value;
        }
        private object get_33_NumberBox_Text(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.Text;
        }
        private void set_33_NumberBox_Text(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.Text = (global::System.String)Value;
        }
        private object get_34_NumberBox_TextReadingOrder(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.TextReadingOrder;
        }
        private void set_34_NumberBox_TextReadingOrder(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.TextReadingOrder = (global::Microsoft.UI.Xaml.TextReadingOrder)Value;
        }
        private object get_35_NumberBox_ValidationMode(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            return that.ValidationMode;
        }
        private void set_35_NumberBox_ValidationMode(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NumberBox that = (global::Microsoft.UI.Xaml.Controls.NumberBox)instance;
            that.ValidationMode = (global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode)Value;
        }
        private object get_36_BezelCorrectionControl_IconData(object instance)
        {
            global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl that = (global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl)instance;
            return that.IconData;
        }
        private void set_36_BezelCorrectionControl_IconData(object instance, object Value)
        {
            global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl that = (global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl)instance;
            that.IconData = (global::System.String)Value;
        }
        private object get_37_BezelCorrectionControl_AutomationId(object instance)
        {
            global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl that = (global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl)instance;
            return that.AutomationId;
        }
        private void set_37_BezelCorrectionControl_AutomationId(object instance, object Value)
        {
            global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl that = (global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl)instance;
            that.AutomationId = (global::System.String)Value;
        }
        private object get_38_BezelCorrectionControl_PathIconAutomationId(object instance)
        {
            global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl that = (global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl)instance;
            return that.PathIconAutomationId;
        }
        private object get_39_BezelCorrectionControl_ErrorMessagePopupAutomationId(object instance)
        {
            global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl that = (global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl)instance;
            return that.ErrorMessagePopupAutomationId;
        }
        private object get_40_BezelCorrectionControl_NumberBoxAutomationId(object instance)
        {
            global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl that = (global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl)instance;
            return that.NumberBoxAutomationId;
        }
        private object get_41_CombinedDisplayDialog_ViewModel(object instance)
        {
            global::ZALSAREL.App.Extensions.Display.Combined.CombinedDisplayDialog that = (global::ZALSAREL.App.Extensions.Display.Combined.CombinedDisplayDialog)instance;
            return that.ViewModel;
        }
        private object get_42_BoolToBrushConverter_FalseValue(object instance)
        {
            global::ZALSAREL.App.Converters.BoolToBrushConverter that = (global::ZALSAREL.App.Converters.BoolToBrushConverter)instance;
            return that.FalseValue;
        }
        private void set_42_BoolToBrushConverter_FalseValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.BoolToBrushConverter that = (global::ZALSAREL.App.Converters.BoolToBrushConverter)instance;
            that.FalseValue = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_43_BoolToBrushConverter_TrueValue(object instance)
        {
            global::ZALSAREL.App.Converters.BoolToBrushConverter that = (global::ZALSAREL.App.Converters.BoolToBrushConverter)instance;
            return that.TrueValue;
        }
        private void set_43_BoolToBrushConverter_TrueValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.BoolToBrushConverter that = (global::ZALSAREL.App.Converters.BoolToBrushConverter)instance;
            that.TrueValue = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_44_WrapPanel_Orientation(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.WrapPanel that = (global::CommunityToolkit.WinUI.Controls.WrapPanel)instance;
            return that.Orientation;
        }
        private void set_44_WrapPanel_Orientation(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.WrapPanel that = (global::CommunityToolkit.WinUI.Controls.WrapPanel)instance;
            that.Orientation = (global::Microsoft.UI.Xaml.Controls.Orientation)Value;
        }
        private object get_45_WrapPanel_HorizontalSpacing(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.WrapPanel that = (global::CommunityToolkit.WinUI.Controls.WrapPanel)instance;
            return that.HorizontalSpacing;
        }
        private void set_45_WrapPanel_HorizontalSpacing(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.WrapPanel that = (global::CommunityToolkit.WinUI.Controls.WrapPanel)instance;
            that.HorizontalSpacing = (global::System.Double)Value;
        }
        private object get_46_WrapPanel_VerticalSpacing(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.WrapPanel that = (global::CommunityToolkit.WinUI.Controls.WrapPanel)instance;
            return that.VerticalSpacing;
        }
        private void set_46_WrapPanel_VerticalSpacing(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.WrapPanel that = (global::CommunityToolkit.WinUI.Controls.WrapPanel)instance;
            that.VerticalSpacing = (global::System.Double)Value;
        }
        private object get_47_WrapPanel_Padding(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.WrapPanel that = (global::CommunityToolkit.WinUI.Controls.WrapPanel)instance;
            return that.Padding;
        }
        private void set_47_WrapPanel_Padding(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.WrapPanel that = (global::CommunityToolkit.WinUI.Controls.WrapPanel)instance;
            that.Padding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_48_WrapPanel_StretchChild(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.WrapPanel that = (global::CommunityToolkit.WinUI.Controls.WrapPanel)instance;
            return that.StretchChild;
        }
        private void set_48_WrapPanel_StretchChild(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.WrapPanel that = (global::CommunityToolkit.WinUI.Controls.WrapPanel)instance;
            that.StretchChild = (global::CommunityToolkit.WinUI.Controls.StretchChild)Value;
        }
        private object get_49_DisplayChildTemplate_ViewModel(object instance)
        {
            global::ZALSAREL.App.Extensions.Display.Combined.DisplayChildTemplate that = (global::ZALSAREL.App.Extensions.Display.Combined.DisplayChildTemplate)instance;
            return that.ViewModel;
        }
        private void set_49_DisplayChildTemplate_ViewModel(object instance, object Value)
        {
            global::ZALSAREL.App.Extensions.Display.Combined.DisplayChildTemplate that = (global::ZALSAREL.App.Extensions.Display.Combined.DisplayChildTemplate)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Display.Combined.DisplayChildTemplateViewModel)Value;
        }
        private object get_50_NavigationPage_FooterContent(object instance)
        {
            global::ZALSAREL.App.Navigation.NavigationPage that = (global::ZALSAREL.App.Navigation.NavigationPage)instance;
            return that.FooterContent;
        }
        private void set_50_NavigationPage_FooterContent(object instance, object Value)
        {
            global::ZALSAREL.App.Navigation.NavigationPage that = (global::ZALSAREL.App.Navigation.NavigationPage)instance;
            that.FooterContent = (global::System.Object)Value;
        }
        private object get_51_SubPageT_SupportsPageCache(object instance)
        {
            SubPageT<ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedPage, ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedViewModel> that = (SubPageT<ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedPage, ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedViewModel>)instance;
            return that.SupportsPageCache;
        }
        private object get_52_SubPageT_ViewModel(object instance)
        {
            SubPageT<ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedPage, ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedViewModel> that = (SubPageT<ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedPage, ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedViewModel>)instance;
            return that.ViewModel;
        }
        private void set_52_SubPageT_ViewModel(object instance, object Value)
        {
            SubPageT<ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedPage, ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedViewModel> that = (SubPageT<ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedPage, ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedViewModel)Value;
        }
        private object get_53_BaseSubPage_PageType(object instance)
        {
            BaseSubPage that = (BaseSubPage)instance;
            return that.PageType;
        }
        private object get_54_NavigationPage_Title(object instance)
        {
            global::ZALSAREL.App.Navigation.NavigationPage that = (global::ZALSAREL.App.Navigation.NavigationPage)instance;
            return that.Title;
        }
        private object get_55_NavigationPage_HeaderContent(object instance)
        {
            global::ZALSAREL.App.Navigation.NavigationPage that = (global::ZALSAREL.App.Navigation.NavigationPage)instance;
            return that.HeaderContent;
        }
        private void set_55_NavigationPage_HeaderContent(object instance, object Value)
        {
            global::ZALSAREL.App.Navigation.NavigationPage that = (global::ZALSAREL.App.Navigation.NavigationPage)instance;
            that.HeaderContent = (global::System.Object)Value;
        }
        private object get_56_NavigationPage_Services(object instance)
        {
            global::ZALSAREL.App.Navigation.NavigationPage that = (global::ZALSAREL.App.Navigation.NavigationPage)instance;
            return that.Services;
        }
        private object get_57_Expander_IsExpanded(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.Expander that = (global::Microsoft.UI.Xaml.Controls.Expander)instance;
            return that.IsExpanded;
        }
        private void set_57_Expander_IsExpanded(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.Expander that = (global::Microsoft.UI.Xaml.Controls.Expander)instance;
            that.IsExpanded = (global::System.Boolean)Value;
        }
        private object get_58_Expander_Header(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.Expander that = (global::Microsoft.UI.Xaml.Controls.Expander)instance;
            return that.Header;
        }
        private void set_58_Expander_Header(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.Expander that = (global::Microsoft.UI.Xaml.Controls.Expander)instance;
            that.Header = (global::System.Object)Value;
        }
        private object get_59_Expander_ExpandDirection(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.Expander that = (global::Microsoft.UI.Xaml.Controls.Expander)instance;
            return that.ExpandDirection;
        }
        private void set_59_Expander_ExpandDirection(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.Expander that = (global::Microsoft.UI.Xaml.Controls.Expander)instance;
            that.ExpandDirection = (global::Microsoft.UI.Xaml.Controls.ExpandDirection)Value;
        }
    }
}
