#pragma warning disable CS0108
#pragma warning disable CS0114
#pragma warning disable CS0169
#pragma warning disable CS1591
#pragma warning disable CS0168

namespace ZALSAREL.App.Extensions.Video
{
    
    /// <summary>
    /// VideoPage
    /// </summary>
    [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.PelveRio_App_ExtensionsVtableClasses.ZALSAREL_App_Extensions_Processing_ProcessingPageWinRTTypeDetails))]
    [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IUIElementOverrides")]
    public sealed partial class VideoPage : 
        VideoPageT, 
        global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.Markup.IComponentConnector")]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.PelveRio_App_ExtensionsVtableClasses.ZALSAREL_App_Extensions_Display_DisplayPageGeneralPane_DisplayPageGeneralPane_obj1_BindingsWinRTTypeDetails))]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2608")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private partial class VideoPage_obj1_Bindings :
                global::Microsoft.UI.Xaml.Markup.IComponentConnector,
                IVideoPage_Bindings
        {
            private void Update_ViewModel_VideoSettings(global::ZALSAREL.App.Extensions.Video.VideoProfileViewModel obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_VideoSettings(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_ViewModel_VideoSettings_ShowColorSection(obj.ShowColorSection, phase);
                        this.Update_ViewModel_VideoSettings_ShowQualitySection(obj.ShowQualitySection, phase);
                        this.Update_ViewModel_VideoSettings_Sharpness(obj.Sharpness, phase);
                        this.Update_ViewModel_VideoSettings_NoiseReduction(obj.NoiseReduction, phase);
                        this.Update_ViewModel_VideoSettings_FilmModeDetection(obj.FilmModeDetection, phase);
                        this.Update_ViewModel_VideoSettings_StandardColorCorrection(obj.StandardColorCorrection, phase);
                        this.Update_ViewModel_VideoSettings_TotalColorCorrection(obj.TotalColorCorrection, phase);
                        this.Update_ViewModel_VideoSettings_AdaptiveContrastEnhancement(obj.AdaptiveContrastEnhancement, phase);
                        this.Update_ViewModel_VideoSettings_SkinToneEnhancement(obj.SkinToneEnhancement, phase);
                        this.Update_ViewModel_VideoSettings_TotalColorCorrectionRed(obj.TotalColorCorrectionRed, phase);
                        this.Update_ViewModel_VideoSettings_TotalColorCorrectionGreen(obj.TotalColorCorrectionGreen, phase);
                        this.Update_ViewModel_VideoSettings_TotalColorCorrectionBlue(obj.TotalColorCorrectionBlue, phase);
                        this.Update_ViewModel_VideoSettings_TotalColorCorrectionCyan(obj.TotalColorCorrectionCyan, phase);
                        this.Update_ViewModel_VideoSettings_TotalColorCorrectionMagenta(obj.TotalColorCorrectionMagenta, phase);
                        this.Update_ViewModel_VideoSettings_TotalColorCorrectionYellow(obj.TotalColorCorrectionYellow, phase);
                        this.Update_ViewModel_VideoSettings_StandardColorCorrectionBrightness(obj.StandardColorCorrectionBrightness, phase);
                        this.Update_ViewModel_VideoSettings_StandardColorCorrectionContrast(obj.StandardColorCorrectionContrast, phase);
                        this.Update_ViewModel_VideoSettings_StandardColorCorrectionHue(obj.StandardColorCorrectionHue, phase);
                        this.Update_ViewModel_VideoSettings_StandardColorCorrectionSaturation(obj.StandardColorCorrectionSaturation, phase);
                    }
                }
                else
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_ShowColorSection(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_ShowQualitySection(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_Sharpness(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_NoiseReduction(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_FilmModeDetection(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_StandardColorCorrection(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_TotalColorCorrection(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_AdaptiveContrastEnhancement(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_SkinToneEnhancement(phase);
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_ShowColorSection(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj13 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj13, (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null)));
                    }
                    else
                    {
                        this.obj13VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                }
            }
            private void Update_ViewModel_QualityExpanderName(string obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj14 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj14, obj, null);
                    }
                    else
                    {
                        this.obj14NameDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_IsQualityExpanded(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj14 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Expander_IsExpanded(this.obj14, obj);
                    }
                    else
                    {
                        this.obj14IsExpandedDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_ShowQualitySection(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj14 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj14, (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null)));
                    }
                    else
                    {
                        this.obj14VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_Sharpness(global::ZALSAREL.App.Extensions.Common.GraphicsVideoPropertyViewModel obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_VideoSettings_Sharpness(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_ViewModel_VideoSettings_Sharpness_IsSupported(obj.IsSupported, phase);
                        this.Update_ViewModel_VideoSettings_Sharpness_IsEnabled(obj.IsEnabled, phase);
                        this.Update_ViewModel_VideoSettings_Sharpness_Ranged(obj.Ranged, phase);
                    }
                }
                else
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_Sharpness_IsSupported(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_Sharpness_IsEnabled(phase);
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_Sharpness_IsSupported(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj15 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj15, (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null)));
                    }
                    else
                    {
                        this.obj15VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_NoiseReduction(global::ZALSAREL.App.Extensions.Common.GraphicsVideoPropertyViewModel obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_VideoSettings_NoiseReduction(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_ViewModel_VideoSettings_NoiseReduction_IsSupported(obj.IsSupported, phase);
                        this.Update_ViewModel_VideoSettings_NoiseReduction_IsEnabled(obj.IsEnabled, phase);
                        this.Update_ViewModel_VideoSettings_NoiseReduction_Ranged(obj.Ranged, phase);
                    }
                }
                else
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_NoiseReduction_IsSupported(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_NoiseReduction_IsEnabled(phase);
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_NoiseReduction_IsSupported(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj16 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj16, (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null)));
                    }
                    else
                    {
                        this.obj16VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_FilmModeDetection(global::ZALSAREL.App.Extensions.Common.GraphicsVideoPropertyViewModel obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_VideoSettings_FilmModeDetection(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_ViewModel_VideoSettings_FilmModeDetection_IsSupported(obj.IsSupported, phase);
                        this.Update_ViewModel_VideoSettings_FilmModeDetection_IsEnabled(obj.IsEnabled, phase);
                    }
                }
                else
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_FilmModeDetection_IsSupported(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_FilmModeDetection_IsEnabled(phase);
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_FilmModeDetection_IsSupported(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj17 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj17, (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null)));
                    }
                    else
                    {
                        this.obj17VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_FilmModeDetection_IsEnabled(bool? obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj18 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj18, (bool)(((global::System.Func<object?, global::System.Type, object?, string?, object?>)(this.LookupConverter("NullableBoolToBoolConverter").Convert))(obj, typeof(bool), null, null)));
                    }
                    else
                    {
                        this.obj18IsOnDeferredValue = (bool)(((global::System.Func<object?, global::System.Type, object?, string?, object?>)(this.LookupConverter("NullableBoolToBoolConverter").Convert))(obj, typeof(bool), null, null));
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_NoiseReduction_IsEnabled(bool? obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj19 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj19, (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null)));
                    }
                    else
                    {
                        this.obj19VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                    if (this.obj21 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj21, (bool)(((global::System.Func<object?, global::System.Type, object?, string?, object?>)(this.LookupConverter("NullableBoolToBoolConverter").Convert))(obj, typeof(bool), null, null)));
                    }
                    else
                    {
                        this.obj21IsOnDeferredValue = (bool)(((global::System.Func<object?, global::System.Type, object?, string?, object?>)(this.LookupConverter("NullableBoolToBoolConverter").Convert))(obj, typeof(bool), null, null));
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_NoiseReduction_Ranged(global::ZALSAREL.App.Controls.RangedObject obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_VideoSettings_NoiseReduction_Ranged(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj20 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_DataContext(this.obj20, obj, null);
                    }
                    else
                    {
                        this.obj20DataContextDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_Sharpness_IsEnabled(bool? obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj22 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj22, (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null)));
                    }
                    else
                    {
                        this.obj22VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                    if (this.obj24 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj24, (bool)(((global::System.Func<object?, global::System.Type, object?, string?, object?>)(this.LookupConverter("NullableBoolToBoolConverter").Convert))(obj, typeof(bool), null, null)));
                    }
                    else
                    {
                        this.obj24IsOnDeferredValue = (bool)(((global::System.Func<object?, global::System.Type, object?, string?, object?>)(this.LookupConverter("NullableBoolToBoolConverter").Convert))(obj, typeof(bool), null, null));
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_Sharpness_Ranged(global::ZALSAREL.App.Controls.RangedObject obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_VideoSettings_Sharpness_Ranged(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj23 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_DataContext(this.obj23, obj, null);
                    }
                    else
                    {
                        this.obj23DataContextDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_StandardColorCorrection(global::ZALSAREL.App.Extensions.Common.GraphicsVideoPropertyViewModel obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_VideoSettings_StandardColorCorrection(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_ViewModel_VideoSettings_StandardColorCorrection_IsSupported(obj.IsSupported, phase);
                        this.Update_ViewModel_VideoSettings_StandardColorCorrection_IsEnabled(obj.IsEnabled, phase);
                    }
                }
                else
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_StandardColorCorrection_IsSupported(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_StandardColorCorrection_IsEnabled(phase);
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_StandardColorCorrection_IsSupported(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj25 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj25, (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null)));
                    }
                    else
                    {
                        this.obj25VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_TotalColorCorrection(global::ZALSAREL.App.Extensions.Common.GraphicsVideoPropertyViewModel obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_VideoSettings_TotalColorCorrection(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_ViewModel_VideoSettings_TotalColorCorrection_IsSupported(obj.IsSupported, phase);
                        this.Update_ViewModel_VideoSettings_TotalColorCorrection_IsEnabled(obj.IsEnabled, phase);
                    }
                }
                else
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_TotalColorCorrection_IsSupported(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_TotalColorCorrection_IsEnabled(phase);
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_TotalColorCorrection_IsSupported(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj26 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj26, (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null)));
                    }
                    else
                    {
                        this.obj26VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_AdaptiveContrastEnhancement(global::ZALSAREL.App.Extensions.Common.GraphicsVideoPropertyViewModel obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_VideoSettings_AdaptiveContrastEnhancement(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_ViewModel_VideoSettings_AdaptiveContrastEnhancement_IsSupported(obj.IsSupported, phase);
                        this.Update_ViewModel_VideoSettings_AdaptiveContrastEnhancement_IsEnabled(obj.IsEnabled, phase);
                        this.Update_ViewModel_VideoSettings_AdaptiveContrastEnhancement_Ranged(obj.Ranged, phase);
                    }
                }
                else
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_AdaptiveContrastEnhancement_IsSupported(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_AdaptiveContrastEnhancement_IsEnabled(phase);
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_AdaptiveContrastEnhancement_IsSupported(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj27 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj27, (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null)));
                    }
                    else
                    {
                        this.obj27VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_SkinToneEnhancement(global::ZALSAREL.App.Extensions.Common.GraphicsVideoPropertyViewModel obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_VideoSettings_SkinToneEnhancement(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_ViewModel_VideoSettings_SkinToneEnhancement_IsSupported(obj.IsSupported, phase);
                        this.Update_ViewModel_VideoSettings_SkinToneEnhancement_IsEnabled(obj.IsEnabled, phase);
                        this.Update_ViewModel_VideoSettings_SkinToneEnhancement_Ranged(obj.Ranged, phase);
                    }
                }
                else
                {
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_SkinToneEnhancement_IsSupported(phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.UpdateFallback_ViewModel_VideoSettings_SkinToneEnhancement_IsEnabled(phase);
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_SkinToneEnhancement_IsSupported(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj28 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj28, (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null)));
                    }
                    else
                    {
                        this.obj28VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_SkinToneEnhancement_IsEnabled(bool? obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj29 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj29, (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null)));
                    }
                    else
                    {
                        this.obj29VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                    if (this.obj31 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj31, (bool)(((global::System.Func<object?, global::System.Type, object?, string?, object?>)(this.LookupConverter("NullableBoolToBoolConverter").Convert))(obj, typeof(bool), null, null)));
                    }
                    else
                    {
                        this.obj31IsOnDeferredValue = (bool)(((global::System.Func<object?, global::System.Type, object?, string?, object?>)(this.LookupConverter("NullableBoolToBoolConverter").Convert))(obj, typeof(bool), null, null));
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_SkinToneEnhancement_Ranged(global::ZALSAREL.App.Controls.RangedObject obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_VideoSettings_SkinToneEnhancement_Ranged(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj30 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_DataContext(this.obj30, obj, null);
                    }
                    else
                    {
                        this.obj30DataContextDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_AdaptiveContrastEnhancement_IsEnabled(bool? obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj32 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj32, (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null)));
                    }
                    else
                    {
                        this.obj32VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                    if (this.obj34 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj34, (bool)(((global::System.Func<object?, global::System.Type, object?, string?, object?>)(this.LookupConverter("NullableBoolToBoolConverter").Convert))(obj, typeof(bool), null, null)));
                    }
                    else
                    {
                        this.obj34IsOnDeferredValue = (bool)(((global::System.Func<object?, global::System.Type, object?, string?, object?>)(this.LookupConverter("NullableBoolToBoolConverter").Convert))(obj, typeof(bool), null, null));
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_AdaptiveContrastEnhancement_Ranged(global::ZALSAREL.App.Controls.RangedObject obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ViewModel_VideoSettings_AdaptiveContrastEnhancement_Ranged(obj);
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj33 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_DataContext(this.obj33, obj, null);
                    }
                    else
                    {
                        this.obj33DataContextDeferredValue = obj;
                    }
                }
            }
            private void Update_ViewModel_VideoSettings_TotalColorCorrection_IsEnabled(bool? obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj35 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj35, (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null)));
                    }
                    else
                    {
                        this.obj35VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(((global::System.Func<object, global::System.Type, object?, string?, object?>)(this.LookupConverter("BoolToVisibilityConverter").Convert))(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                    if (this.obj42 is not null)
                    {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj42, (bool)(((global::System.Func<object?, global::System.Type, object?, string?, object?>)(this.LookupConverter("NullableBoolToBoolConverter").Convert))(obj, typeof(bool), null, null)));
                    }
                    else
                    {
                        this.obj42IsOnDeferredValue = (bool)(((global::System.Func<object?, global::System.Type, object?, string?, object?>)(this.LookupConverter("NullableBoolToBoolConverter").Convert))(obj, typeof(bool), null, null));
                    }
                }
            }
        }
    }
}

#pragma warning restore CS0108
#pragma warning restore CS0114
#pragma warning restore CS0169
#pragma warning restore CS1591
#pragma warning restore CS0168
