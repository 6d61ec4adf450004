#pragma warning disable 1591

namespace ZALSAREL.App.Extensions.Graphics
{    
    /// <summary>
    /// GraphicsFeaturesPane.
    /// </summary>
    [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.PelveRio_App_ExtensionsVtableClasses.ZALSAREL_App_Extensions_Performance_MetricOptions_PerformanceMetricOptionsOverlayPaneWinRTTypeDetails))]
    [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IUIElementOverrides")]
    public sealed partial class GraphicsFeaturesPane : global::Microsoft.UI.Xaml.Controls.UserControl, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.PelveRio_App_ExtensionsVtableClasses.ZALSAREL_App_Extensions_Display_DisplayPageGeneralPane_DisplayPageGeneralPane_obj1_BindingsWinRTTypeDetails))]
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.Markup.IComponentConnector")]
        private partial class GraphicsFeaturesPane_obj1_Bindings : global::Microsoft.UI.Xaml.Markup.IComponentConnector, IGraphicsFeaturesPane_Bindings
        {
            // Update methods for each path node used in binding steps.
            private void Update_ViewModel_SharedMemoryGB(string obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj49 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj49, obj, null);
                    }
                    else
                    {
                        obj49TextDeferredValue = obj;
                    }
                    if (obj51 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_ZALSAREL_App_Controls_GenericPanel_AdditionalValueContent(obj51, obj, null);
                    }
                    else
                    {
                        obj51AdditionalValueContentDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_SharedMemory_Ranged(global::ZALSAREL.App.Controls.RangedObject obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_ViewModel_SharedMemory_Ranged(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj51 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_DataContext(obj51, obj, null);
                    }
                    else
                    {
                        obj51DataContextDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_SharedMemoryToggleIsOn(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj52 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(obj52, obj);
                    }
                    else
                    {
                        obj52IsOnDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_IsEccDevicesListVisible(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    obj53LoadDeferredValue = obj;
                    if (obj) 
                    {
                        dataRoot.FindName("EccListControl");
                    }
                    else
                    {
                        dataRoot.UnloadObject(obj53);
                    }
                }
            }
            private void Update_ViewModel_EccExpander(string obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj53 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj53, obj, null);
                    }
                    else
                    {
                        obj53NameDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_IsEccSingleSwitchVisible(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    obj54LoadDeferredValue = obj;
                    if (obj) 
                    {
                        dataRoot.FindName("EccSingleSwitch");
                    }
                    else
                    {
                        dataRoot.UnloadObject(obj54);
                    }
                }
            }
            private void Update_ViewModel_IsEccMainSwitchEnabled(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj55 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(obj55, obj);
                    }
                    else
                    {
                        obj55IsEnabledDeferredValue = obj;
                    }
                    if (obj56 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(obj56, obj);
                    }
                    else
                    {
                        obj56IsEnabledDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_EccMainSwitch(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj55 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(obj55, obj);
                    }
                    else
                    {
                        obj55IsOnDeferredValue = obj;
                    }
                    if (obj56 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(obj56, obj);
                    }
                    else
                    {
                        obj56IsOnDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_EccDevices(global::System.Collections.ObjectModel.ObservableCollection<global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesEccDeviceItemViewModel> obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_ViewModel_EccDevices(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj57 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(obj57, obj, null);
                    }
                    else
                    {
                        obj57ItemsSourceDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_MainLed(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj62 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(obj62, obj);
                    }
                    else
                    {
                        obj62IsOnDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_Leds(global::System.Collections.ObjectModel.ObservableCollection<global::ZALSAREL.App.Extensions.Common.DeviceWritablePropertyViewModel> obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_ViewModel_Leds(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj63 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(obj63, obj, null);
                    }
                    else
                    {
                        obj63ItemsSourceDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_IsFrameGenerationPreset(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj68 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj68, (global::Microsoft.UI.Xaml.Visibility)(global::System.Object)LookupConverter("BoolToVisibilityConverter").Convert((global::System.Object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), (global::System.Object)null, (global::System.String)null));
                    }
                    else
                    {
                        obj68VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(global::System.Object)LookupConverter("BoolToVisibilityConverter").Convert((global::System.Object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), (global::System.Object)null, (global::System.String)null);
                    }
                }
            }
            private void Update_ViewModel_FrameGenerationMultiplier(global::ZALSAREL.App.Controls.RangedObject obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_ViewModel_FrameGenerationMultiplier(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj69 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_DataContext(obj69, obj, null);
                    }
                    else
                    {
                        obj69DataContextDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_IsFrameGenerationSupported(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj70 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(obj70, obj);
                    }
                    else
                    {
                        obj70IsEnabledDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_FrameGenerationOverrideModeOptions(global::System.Collections.Generic.IEnumerable<global::ZALSAREL.App.Extensions.Common.DevicePropertyOptionNameValue> obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj70 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(obj70, obj, null);
                    }
                    else
                    {
                        obj70ItemsSourceDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_FrameGenerationOverrideModeSelectedItem(global::ZALSAREL.App.Extensions.Common.DevicePropertyOptionNameValue obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj70 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_Selector_SelectedItem(obj70, obj, null);
                    }
                    else
                    {
                        obj70SelectedItemDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_EnduranceGamingMode(global::ZALSAREL.App.Extensions.Common.DeviceWritablePropertyViewModel obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_ViewModel_EnduranceGamingMode(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_ViewModel_EnduranceGamingMode_IsIndicatorTooltipEnabled(obj.IsIndicatorTooltipEnabled, phase);
                        Update_ViewModel_EnduranceGamingMode_IsSupported(obj.IsSupported, phase);
                        Update_ViewModel_EnduranceGamingMode_ValueOptions(obj.ValueOptions, phase);
                        Update_ViewModel_EnduranceGamingMode_Value(obj.Value, phase);
                    }
                }
                else
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        UpdateFallback_ViewModel_EnduranceGamingMode_IsIndicatorTooltipEnabled(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        UpdateFallback_ViewModel_EnduranceGamingMode_IsSupported(phase);
                    }
                }
            }
            private void Update_ViewModel_EnduranceGamingMode_IsIndicatorTooltipEnabled(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj72 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj72, (global::Microsoft.UI.Xaml.Visibility)(global::System.Object)LookupConverter("BoolToVisibilityConverter").Convert((global::System.Object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), (global::System.Object)null, (global::System.String)null));
                    }
                    else
                    {
                        obj72VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(global::System.Object)LookupConverter("BoolToVisibilityConverter").Convert((global::System.Object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), (global::System.Object)null, (global::System.String)null);
                    }
                }
            }
            private void Update_ViewModel_EnduranceGamingMode_IsSupported(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj73 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(obj73, obj);
                    }
                    else
                    {
                        obj73IsEnabledDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_EnduranceGamingMode_ValueOptions(global::System.Collections.Generic.IEnumerable<global::ZALSAREL.App.Extensions.Common.DevicePropertyOptionNameValue> obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj73 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(obj73, obj, null);
                    }
                    else
                    {
                        obj73ItemsSourceDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_EnduranceGamingMode_Value(object obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj73 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_Selector_SelectedValue(obj73, obj, null);
                    }
                    else
                    {
                        obj73SelectedValueDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_EnduranceGaming_ValueOptions(global::System.Collections.Generic.IEnumerable<global::ZALSAREL.App.Extensions.Common.DevicePropertyOptionNameValue> obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj74 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(obj74, obj, null);
                    }
                    else
                    {
                        obj74ItemsSourceDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_EnduranceGaming_Value(object obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj74 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_Selector_SelectedValue(obj74, obj, null);
                    }
                    else
                    {
                        obj74SelectedValueDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_RestartButtonCommand(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_ViewModel_RestartButtonCommand(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(obj75, obj, null);
                }
            }

            // Update fallback methods for each path node used in binding steps.
            private void UpdateFallback_ViewModel(int phase)
            {
                UpdateFallback_ViewModel_AnisotropicFiltering(phase);
                UpdateFallback_ViewModel_AdaptiveTessellation(phase);
                UpdateFallback_ViewModel_ShaderCache(phase);
                UpdateFallback_ViewModel_ImageSharpening(phase);
                UpdateFallback_ViewModel_FrameSynchronization(phase);
                UpdateFallback_ViewModel_FpsLimiter(phase);
                UpdateFallback_ViewModel_LowLatencyMode(phase);
                UpdateFallback_ViewModel_EnduranceGaming(phase);
                UpdateFallback_ViewModel_SharedMemory(phase);
                UpdateFallback_ViewModel_IsFrameGenerationSupported(phase);
                UpdateFallback_ViewModel_EnduranceGamingMode(phase);
            }
            private void UpdateFallback_ViewModel_AnisotropicFiltering(int phase)
            {
                UpdateFallback_ViewModel_AnisotropicFiltering_IsSupported(phase);
            }
            private void UpdateFallback_ViewModel_AnisotropicFiltering_IsSupported(int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj19 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(obj19, (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"false"));
                    }
                    else
                    {
                        obj19IsEnabledDeferredValue = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"false");
                    }
                }
            }
            private void UpdateFallback_SettingsEnabled(int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj20 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_ZALSAREL_App_Controls_GenericPanel_IsContentEnabled(obj20, (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True"));
                    }
                    else
                    {
                        obj20IsContentEnabledDeferredValue = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True");
                    }
                    if (obj22 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_ZALSAREL_App_Controls_GenericPanel_IsContentEnabled(obj22, (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True"));
                    }
                    else
                    {
                        obj22IsContentEnabledDeferredValue = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True");
                    }
                    if (obj44 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_ZALSAREL_App_Controls_GenericPanel_IsContentEnabled(obj44, (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True"));
                    }
                    else
                    {
                        obj44IsContentEnabledDeferredValue = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True");
                    }
                    if (obj47 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_ZALSAREL_App_Controls_GenericPanel_IsContentEnabled(obj47, (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True"));
                    }
                    else
                    {
                        obj47IsContentEnabledDeferredValue = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True");
                    }
                    if (obj51 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_ZALSAREL_App_Controls_GenericPanel_IsContentEnabled(obj51, (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True"));
                    }
                    else
                    {
                        obj51IsContentEnabledDeferredValue = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True");
                    }
                    if (obj67 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_ZALSAREL_App_Controls_GenericPanel_IsContentEnabled(obj67, (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True"));
                    }
                    else
                    {
                        obj67IsContentEnabledDeferredValue = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True");
                    }
                    if (obj69 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_ZALSAREL_App_Controls_GenericPanel_IsContentEnabled(obj69, (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True"));
                    }
                    else
                    {
                        obj69IsContentEnabledDeferredValue = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True");
                    }
                    if (obj72 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_ZALSAREL_App_Controls_GenericPanel_IsContentEnabled(obj72, (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True"));
                    }
                    else
                    {
                        obj72IsContentEnabledDeferredValue = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"True");
                    }
                }
            }
            private void UpdateFallback_ViewModel_AdaptiveTessellation(int phase)
            {
                UpdateFallback_ViewModel_AdaptiveTessellation_IsSupported(phase);
                UpdateFallback_ViewModel_AdaptiveTessellation_IsEnabled(phase);
            }
            private void UpdateFallback_ViewModel_AdaptiveTessellation_IsSupported(int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj18 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(obj18, (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"false"));
                    }
                    else
                    {
                        obj18IsEnabledDeferredValue = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"false");
                    }
                }
            }
            private void UpdateFallback_ViewModel_ShaderCache(int phase)
            {
                UpdateFallback_ViewModel_ShaderCache_IsSupported(phase);
                UpdateFallback_ViewModel_ShaderCache_IsIndicatorTooltipEnabled(phase);
                UpdateFallback_ViewModel_ShaderCache_IsEnabled(phase);
            }
            private void UpdateFallback_ViewModel_ShaderCache_IsSupported(int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj13 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(obj13, (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"false"));
                    }
                    else
                    {
                        obj13IsEnabledDeferredValue = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"false");
                    }
                }
            }
            private void UpdateFallback_ViewModel_ShaderCache_IsIndicatorTooltipEnabled(int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj12 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj12, (global::Microsoft.UI.Xaml.Visibility)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Visibility), @"Collapsed"));
                    }
                    else
                    {
                        obj12VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Visibility), @"Collapsed");
                    }
                }
            }
            private void UpdateFallback_ViewModel_ShaderCache_IsEnabled(int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj13 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(obj13, (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"false"));
                    }
                    else
                    {
                        obj13IsOnDeferredValue = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"false");
                    }
                }
            }
            private void UpdateFallback_ViewModel_AdaptiveTessellation_IsEnabled(int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj16 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj16, (global::Microsoft.UI.Xaml.Visibility)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Visibility), @"Collapsed"));
                    }
                    else
                    {
                        obj16VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Visibility), @"Collapsed");
                    }
                    if (obj18 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(obj18, (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"false"));
                    }
                    else
                    {
                        obj18IsOnDeferredValue = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"false");
                    }
                }
            }
            private void UpdateFallback_ViewModel_ImageSharpening(int phase)
            {
                UpdateFallback_ViewModel_ImageSharpening_IsSupported(phase);
                UpdateFallback_ViewModel_ImageSharpening_IsEnabled(phase);
            }
            private void UpdateFallback_ViewModel_ImageSharpening_IsSupported(int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj20 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj20, (global::Microsoft.UI.Xaml.Visibility)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Visibility), @"Collapsed"));
                    }
                    else
                    {
                        obj20VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Visibility), @"Collapsed");
                    }
                    if (obj23 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_IsEnabled(obj23, (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"false"));
                    }
                    else
                    {
                        obj23IsEnabledDeferredValue = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"false");
                    }
                }
            }
            private void UpdateFallback_ViewModel_ImageSharpening_IsEnabled(int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj21 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj21, (global::Microsoft.UI.Xaml.Visibility)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Visibility), @"Collapsed"));
                    }
                    else
                    {
                        obj21VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Visibility), @"Collapsed");
                    }
                    if (obj23 != null)
                    {
                        global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(obj23, (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"false"));
                    }
                    else
                    {
                        obj23IsOnDeferredValue = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), @"false");
                    }
                }
            }
            private void UpdateFallback_ViewModel_FrameSynchronization(int phase)
            {
                UpdateFallback_ViewModel_FrameSynchronization_IsIndicatorTooltipEnabled(phase);
            }
        }
    }
}
#pragma warning restore 1591
