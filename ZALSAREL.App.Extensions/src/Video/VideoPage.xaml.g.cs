#pragma warning disable 1591

#pragma warning disable 1591

namespace ZALSAREL.App.Extensions.Video {
    /// <summary>
    /// VideoPage
    /// </summary>
    public sealed partial class VideoPage : VideoPageT, global::Microsoft.UI.Xaml.Markup.IComponentConnector {
        
        /// <summary>
        /// VideoPage_obj1_Bindings
        /// </summary>
        private partial class VideoPage_obj1_Bindings : global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::ZALSAREL.App.Extensions.Video.VideoPage.IVideoPage_Bindings {
            public void DisconnectUnloadedObject(int connectionId) {
                switch(connectionId)
                {
                case 10:
                    if (this.obj10 != (global::Microsoft.UI.Xaml.Controls.StackPanel)null) {
                            this.obj10 = null;
                    }
                    this.DisconnectUnloadedObject(11);
                    this.DisconnectUnloadedObject(12);
                    break;
                case 11: 
                    if (this.obj11 != (global::Microsoft.UI.Xaml.Controls.Grid)null) {
                            this.obj11VisibilityDeferredValue = this.obj11.Visibility
;
                            this.obj11 = null;
                    }
                    break;
                case 12: 
                    if (this.obj12 != (global::Microsoft.UI.Xaml.Controls.StackPanel)null) {
                            this.obj12 = null;
                    }
                    this.DisconnectUnloadedObject(13);
                    this.DisconnectUnloadedObject(14);
                    break;
                case 13: 
                    if (this.obj13 != (global::Microsoft.UI.Xaml.Controls.Expander)null) {
                            string obj13NameDeferredValue = global::Microsoft.UI.Xaml.Automation.AutomationProperties.GetName(this.obj13);
                            this.obj13NameDeferredValue = obj13NameDeferredValue;
                            bool obj13IsExpandedDeferredValue = this.obj13.IsExpanded;
                            this.obj13IsExpandedDeferredValue = obj13IsExpandedDeferredValue;
                            global::Microsoft.UI.Xaml.Visibility obj13VisibilityDeferredValue = this.obj13.Visibility
;
                            this.obj13VisibilityDeferredValue = obj13VisibilityDeferredValue;
                            this.obj13 = null;
                    }
                    this.DisconnectUnloadedObject(25);
                    this.DisconnectUnloadedObject(26);
                    this.DisconnectUnloadedObject(27);
                    this.DisconnectUnloadedObject(28);
                    break;
                case 14: 
                    if (this.obj14 != (global::Microsoft.UI.Xaml.Controls.Expander)null) {
                            string obj14NameDeferredValue = global::Microsoft.UI.Xaml.Automation.AutomationProperties.GetName(this.obj14);
                            this.obj14NameDeferredValue = obj14NameDeferredValue;
                            bool obj14IsExpandedDeferredValue = this.obj14.IsExpanded;
                            this.obj14IsExpandedDeferredValue = obj14IsExpandedDeferredValue;
                            global::Microsoft.UI.Xaml.Visibility obj14VisibilityDeferredValue = this.obj14.Visibility
;
                            this.obj14VisibilityDeferredValue = obj14VisibilityDeferredValue;
                            this.obj14 = null;
                    }
                    this.DisconnectUnloadedObject(15);
                    this.DisconnectUnloadedObject(16);
                    this.DisconnectUnloadedObject(17);
                    break;
                case 15: 
                    if (this.obj15 != (global::Microsoft.UI.Xaml.Controls.StackPanel)null) {
                            this.obj15VisibilityDeferredValue = this.obj15.Visibility
;
                            this.obj15 = null;
                    }
                    this.DisconnectUnloadedObject(22);
                    this.DisconnectUnloadedObject(24);
                    break;
                case 16: 
                    if (this.obj16 != (global::Microsoft.UI.Xaml.Controls.StackPanel)null) {
                            this.obj16VisibilityDeferredValue = this.obj16.Visibility
;
                            this.obj16 = null;
                    }
                    this.DisconnectUnloadedObject(19);
                    this.DisconnectUnloadedObject(21);
                    break;
                case 17: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj17 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            this.obj17VisibilityDeferredValue = this.obj17.Visibility
;
                            this.obj17 = null;
                    }
                    this.DisconnectUnloadedObject(18);
                    break;
                case 18: 
                    if (this.obj18 != (global::Microsoft.UI.Xaml.Controls.ToggleSwitch)null) {
                            bool obj18IsOnDeferredValue = this.obj18.IsOn;
                            this.obj18IsOnDeferredValue = obj18IsOnDeferredValue;
                            this.obj18 = null;
                    }
                    break;
                case 19: 
                    if (this.obj19 != (global::Microsoft.UI.Xaml.Controls.StackPanel)null) {
                            this.obj19VisibilityDeferredValue = this.obj19.Visibility
;
                            this.obj19 = null;
                    }
                    this.DisconnectUnloadedObject(20);
                    break;
                case 20: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj20 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            object obj20DataContextDeferredValue = this.obj20.DataContext;
                            this.obj20DataContextDeferredValue = obj20DataContextDeferredValue;
                            this.obj20 = null;
                    }
                    break;
                case 21: 
                    if (this.obj21 != (global::Microsoft.UI.Xaml.Controls.ToggleSwitch)null) {
                            bool obj21IsOnDeferredValue = this.obj21.IsOn;
                            this.obj21IsOnDeferredValue = obj21IsOnDeferredValue;
                            this.obj21 = null;
                    }
                    break;
                case 22: 
                    if (this.obj22 != (global::Microsoft.UI.Xaml.Controls.StackPanel)null) {
                            this.obj22VisibilityDeferredValue = this.obj22.Visibility
;
                            this.obj22 = null;
                    }
                    this.DisconnectUnloadedObject(23);
                    break;
                case 23: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj23 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            object obj23DataContextDeferredValue = this.obj23.DataContext;
                            this.obj23DataContextDeferredValue = obj23DataContextDeferredValue;
                            this.obj23 = null;
                    }
                    break;
                case 24: 
                    if (this.obj24 != (global::Microsoft.UI.Xaml.Controls.ToggleSwitch)null) {
                            bool obj24IsOnDeferredValue = this.obj24.IsOn;
                            this.obj24IsOnDeferredValue = obj24IsOnDeferredValue;
                            this.obj24 = null;
                    }
                    break;
                case 25: 
                    if (this.obj25 != (global::Microsoft.UI.Xaml.Controls.StackPanel)null) {
                            this.obj25VisibilityDeferredValue = this.obj25.Visibility
;
                            this.obj25 = null;
                    }
                    this.DisconnectUnloadedObject(43);
                    this.DisconnectUnloadedObject(48);
                    break;
                case 26: 
                    if (this.obj26 != (global::Microsoft.UI.Xaml.Controls.StackPanel)null) {
                            this.obj26VisibilityDeferredValue = this.obj26.Visibility
;
                            this.obj26 = null;
                    }
                    this.DisconnectUnloadedObject(35);
                    this.DisconnectUnloadedObject(42);
                    break;
                case 27: 
                    if (this.obj27 != (global::Microsoft.UI.Xaml.Controls.StackPanel)null) {
                            this.obj27VisibilityDeferredValue = this.obj27.Visibility
;
                            this.obj27 = null;
                    }
                    this.DisconnectUnloadedObject(32);
                    this.DisconnectUnloadedObject(34);
                    break;
                case 28: 
                    if (this.obj28 != (global::Microsoft.UI.Xaml.Controls.StackPanel)null) {
                            this.obj28VisibilityDeferredValue = this.obj28.Visibility
;
                            this.obj28 = null;
                    }
                    this.DisconnectUnloadedObject(29);
                    this.DisconnectUnloadedObject(31);
                    break;
                case 29: 
                    if (this.obj29 != (global::Microsoft.UI.Xaml.Controls.StackPanel)null) {
                            this.obj29VisibilityDeferredValue = this.obj29.Visibility
;
                            this.obj29 = null;
                    }
                    this.DisconnectUnloadedObject(30);
                    break;
                case 30: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj30 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            object obj30DataContextDeferredValue = this.obj30.DataContext;
                            this.obj30DataContextDeferredValue = obj30DataContextDeferredValue;
                            this.obj30 = null;
                    }
                    break;
                case 31: 
                    if (this.obj31 != (global::Microsoft.UI.Xaml.Controls.ToggleSwitch)null) {
                            bool obj31IsOnDeferredValue = this.obj31.IsOn;
                            this.obj31IsOnDeferredValue = obj31IsOnDeferredValue;
                            this.obj31 = null;
                    }
                    break;
                case 32: 
                    if (this.obj32 != (global::Microsoft.UI.Xaml.Controls.StackPanel)null) {
                            this.obj32VisibilityDeferredValue = this.obj32.Visibility
;
                            this.obj32 = null;
                    }
                    this.DisconnectUnloadedObject(33);
                    break;
                case 33: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj33 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            object obj33DataContextDeferredValue = this.obj33.DataContext;
                            this.obj33DataContextDeferredValue = obj33DataContextDeferredValue;
                            this.obj33 = null;
                    }
                    break;
                case 34: 
                    if (this.obj34 != (global::Microsoft.UI.Xaml.Controls.ToggleSwitch)null) {
                            bool obj34IsOnDeferredValue = this.obj34.IsOn;
                            this.obj34IsOnDeferredValue = obj34IsOnDeferredValue;
                            this.obj34 = null;
                    }
                    break;
                case 35: 
                    if (this.obj35 != (global::Microsoft.UI.Xaml.Controls.StackPanel)null) {
                            this.obj35VisibilityDeferredValue = this.obj35.Visibility
;
                            this.obj35 = null;
                    }
                    this.DisconnectUnloadedObject(36);
                    this.DisconnectUnloadedObject(37);
                    this.DisconnectUnloadedObject(38);
                    this.DisconnectUnloadedObject(39);
                    this.DisconnectUnloadedObject(40);
                    this.DisconnectUnloadedObject(41);
                    break;
                case 36: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj36 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            object obj36DataContextDeferredValue = this.obj36.DataContext;
                            this.obj36DataContextDeferredValue = obj36DataContextDeferredValue;
                            this.obj36 = null;
                    }
                    break;
                case 37: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj37 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            object obj37DataContextDeferredValue = this.obj37.DataContext;
                            this.obj37DataContextDeferredValue = obj37DataContextDeferredValue;
                            this.obj37 = null;
                    }
                    break;
                case 38: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj38 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            object obj38DataContextDeferredValue = this.obj38.DataContext;
                            this.obj38DataContextDeferredValue = obj38DataContextDeferredValue;
                            this.obj38 = null;
                    }
                    break;
                case 39: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj39 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            object obj39DataContextDeferredValue = this.obj39.DataContext;
                            this.obj39DataContextDeferredValue = obj39DataContextDeferredValue;
                            this.obj39 = null;
                    }
                    break;
                case 40: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj40 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            object obj40DataContextDeferredValue = this.obj40.DataContext;
                            this.obj40DataContextDeferredValue = obj40DataContextDeferredValue;
                            this.obj40 = null;
                    }
                    break;
                case 41: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj41 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            object obj41DataContextDeferredValue = this.obj41.DataContext;
                            this.obj41DataContextDeferredValue = obj41DataContextDeferredValue;
                            this.obj41 = null;
                    }
                    break;
                case 42: 
                    if (this.obj42 != (global::Microsoft.UI.Xaml.Controls.ToggleSwitch)null) {
                            bool obj42IsOnDeferredValue = this.obj42.IsOn;
                            this.obj42IsOnDeferredValue = obj42IsOnDeferredValue;
                            this.obj42 = null;
                    }
                    break;
                case 43: 
                    if (this.obj43 != (global::Microsoft.UI.Xaml.Controls.StackPanel)null) {
                            this.obj43VisibilityDeferredValue = this.obj43.Visibility
;
                            this.obj43 = null;
                    }
                    this.DisconnectUnloadedObject(44);
                    this.DisconnectUnloadedObject(45);
                    this.DisconnectUnloadedObject(46);
                    this.DisconnectUnloadedObject(47);
                    break;
                case 44: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj44 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            object obj44DataContextDeferredValue = this.obj44.DataContext;
                            this.obj44DataContextDeferredValue = obj44DataContextDeferredValue;
                            this.obj44 = null;
                    }
                    break;
                case 45: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj45 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            object obj45DataContextDeferredValue = this.obj45.DataContext;
                            this.obj45DataContextDeferredValue = obj45DataContextDeferredValue;
                            this.obj45 = null;
                    }
                    break;
                case 46: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj46 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            object obj46DataContextDeferredValue = this.obj46.DataContext;
                            this.obj46DataContextDeferredValue = obj46DataContextDeferredValue;
                            this.obj46 = null;
                    }
                    break;
                case 47: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj47 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            object obj47DataContextDeferredValue = this.obj47.DataContext;
                            this.obj47DataContextDeferredValue = obj47DataContextDeferredValue;
                            this.obj47 = null;
                    }
                    break;
                case 48: 
                    if (this.obj48 != (global::Microsoft.UI.Xaml.Controls.ToggleSwitch)null) {
                            bool obj48IsOnDeferredValue = this.obj48.IsOn;
                            this.obj48IsOnDeferredValue = obj48IsOnDeferredValue;
                            this.obj48 = null;
                    }
                    break;
                case 49: 
                    if ((global::Microsoft.UI.Xaml.Controls.UserControl)this.obj49 != (global::Microsoft.UI.Xaml.Controls.UserControl)null) {
                            this.obj49 = null;
                    }
                    this.DisconnectUnloadedObject(60);
                    break;
                case 60: 
                    if (this.obj60 != (global::Microsoft.UI.Xaml.Controls.ToggleSwitch)null) {
                            bool obj60IsOnDeferredValue = this.obj60.IsOn;
                            this.obj60IsOnDeferredValue = obj60IsOnDeferredValue;
                            this.obj60 = null;
                    }
                    break;
                default:

                     throw new global::System.ArgumentException("Invalid connectionId.");
                }
            }
            
            private void UpdateUnloadedElement(int connectionId) {
                switch(connectionId)
                {
                case 10:
                    if (this.obj10LoadDeferredValue) {
                        ((global::Microsoft.UI.Xaml.FrameworkElement)this.dataRoot).FindName("CustomSettingsPanel");
                    }
                    else {
                        this.dataRoot.UnloadObject(obj10);
                    }
                    break;
                case 12:
                    if (this.obj12LoadDeferredValue) {
                        ((global::Microsoft.UI.Xaml.FrameworkElement)this.dataRoot).FindName("CustomProfileContentPanel");
                    }
                    else {
                        this.dataRoot.UnloadObject(obj12);
                    }
                    break;
                case 49:
                    if (this.obj49LoadDeferredValue) {
                        ((global::Microsoft.UI.Xaml.FrameworkElement)this.dataRoot).FindName("SuperResolutionControl");
                    }
                    else {
                        this.dataRoot.UnloadObject(obj49);
                    }
                    break;
                default:

                     throw new global::System.ArgumentException("Invalid connectionId.");
                }
            }
            
            /// <summary>
            /// SetDataRoot ()
            /// </summary>
            public bool SetDataRoot(object newDataRoot) {
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null) {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::ZALSAREL.App.Extensions.Video.VideoPage>(newDataRoot);
                    return true;
                }
                return false;
            }
            
            /// <summary>
            /// Activated ()
            /// </summary>
            public void Activated(object obj, global::Microsoft.UI.Xaml.WindowActivatedEventArgs data) {
                this.Initialize();
            }
            
            /// <summary>
            /// Loading ()
            /// </summary>
            public void Loading(global::Microsoft.UI.Xaml.FrameworkElement src, object data) {
                this.Initialize();
            }
            
            /// <summary>
            /// SetConverterLookupRoot ()
            /// </summary>
            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement) {
                this.converterLookupRoot = new global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }
            
            /// <summary>
            /// LookupConverter ()
            /// </summary>
            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key) {
                if (this.localResources == null) {
                    global::Microsoft.UI.Xaml.FrameworkElement rootElement;
                    this.converterLookupRoot.TryGetTarget(out rootElement);
                    this.localResources = rootElement.Resources;
                    this.converterLookupRoot = null;
                }
                return (global::Microsoft.UI.Xaml.Data.IValueConverter) (this.localResources.ContainsKey(key) ? this.localResources[key] : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
            }
            
            /// <summary>
            /// CompleteUpdate ()
            /// </summary>
            private void CompleteUpdate(int phase) {
                while (UnloadedElementsToUpdate.Count > 0)
                {
                    UpdateUnloadedElement(UnloadedElementsToUpdate.Dequeue());
                }
            }
            
            /// <summary>
            /// Update_ (VideoPage obj, int phase)
            /// </summary>
            private void Update_(global::ZALSAREL.App.Extensions.Video.VideoPage obj, int phase) {
                if (obj != null) {
                    if ((phase & ((1 << 31) | (1 << 0))) != 0) {
                        this.Update_Title(obj.Title, phase);
                    }
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                        this.Update_ViewModel(obj.ViewModel, phase);
                    }
                }
                else {
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                        this.UpdateFallback_ViewModel(phase);
                    }
                }
                CompleteUpdate(phase);
            }
            
            /// <summary>
            /// Update_Title ()
            /// </summary>
            private void Update_Title(string obj, int phase) {
                if ((phase & ((1 << 31) | (1 << 0))) != 0) {
                    global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_AutomationId(this.obj2, obj, null);
                    global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj2, obj, null);
                }
            }
            
            /// <summary>
            /// Update_ViewModel_CustomProfile ()
            /// </summary>
            private void Update_ViewModel_CustomProfile(global::ZALSAREL.App.Extensions.Video.VideoProfileOption obj, int phase) {
                this.bindingsTracking.UpdateChildListeners_ViewModel_CustomProfile(obj);
                if (obj != null) {
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                        this.Update_ViewModel_CustomProfile_IsChecked(obj.IsChecked, phase);
                        this.Update_ViewModel_CustomProfile_Label(obj.Label, phase);
                    }
                }
                else {
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                        this.UpdateFallback_ViewModel_CustomProfile_IsChecked(phase);
                    }
                }
            }
            
            /// <summary>
            /// Update_ViewModel_CustomProfile_IsChecked ()
            /// </summary>
            private void Update_ViewModel_CustomProfile_IsChecked(bool obj, int phase) {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                    this.obj10LoadDeferredValue = obj;
                    if (obj) {
                        ((global::Microsoft.UI.Xaml.FrameworkElement)this.dataRoot).FindName("CustomSettingsPanel");
                    }
                    else {
                        this.dataRoot.UnloadObject(obj10);
                    }
                    global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(this.obj53, new global::System.Nullable<bool>(obj), null);
                }
            }
            
            /// <summary>
            /// Update_ViewModel ()
            /// </summary>
            private void Update_ViewModel(global::ZALSAREL.App.Extensions.Video.VideoViewModel obj, int phase) {
                this.bindingsTracking.UpdateChildListeners_ViewModel(obj);
                if (obj != null) {
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                        this.Update_ViewModel_IsPageLoading(obj.IsPageLoading, phase);
                        this.Update_ViewModel_ResetSettingsButtonName(obj.ResetSettingsButtonName, phase);
                        this.Update_ViewModel_ResetVideoPageToDefaultsCommand(obj.ResetVideoPageToDefaultsCommand, phase);
                        this.Update_ViewModel_OsSettingsButtonName(obj.OsSettingsButtonName, phase);
                        this.Update_ViewModel_OpenOSVideoSettingsPageCommand(obj.OpenOSVideoSettingsPageCommand, phase);
                    }
                    if ((phase & ((1 << 31) | (1 << 0))) != 0) {
                        this.Update_ViewModel_RealTimePreviewInfoBarName(obj.RealTimePreviewInfoBarName, phase);
                    }
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                        this.Update_ViewModel_IsRealTimePreviewOpen(obj.IsRealTimePreviewOpen, phase);
                        this.Update_ViewModel_GeneralExpanderName(obj.GeneralExpanderName, phase);
                        this.Update_ViewModel_IsGeneralExpanded(obj.IsGeneralExpanded, phase);
                        this.Update_ViewModel_CustomProfile(obj.CustomProfile, phase);
                        this.Update_ViewModel_IsCustomProfileLoading(obj.IsCustomProfileLoading, phase);
                        this.Update_ViewModel_ColorExpanderName(obj.ColorExpanderName, phase);
                        this.Update_ViewModel_IsColorExpanded(obj.IsColorExpanded, phase);
                        this.Update_ViewModel_VideoSettings(obj.VideoSettings, phase);
                        this.Update_ViewModel_QualityExpanderName(obj.QualityExpanderName, phase);
                        this.Update_ViewModel_IsQualityExpanded(obj.IsQualityExpanded, phase);
                        this.Update_ViewModel_IsSuperResolutionSupported(obj.IsSuperResolutionSupported, phase);
                        this.Update_ViewModel_DefaultProfile(obj.DefaultProfile, phase);
                        this.Update_ViewModel_BrightenProfile(obj.BrightenProfile, phase);
                        this.Update_ViewModel_DarkenProfile(obj.DarkenProfile, phase);
                        this.Update_ViewModel_IsDarkenProfileAvailable(obj.IsDarkenProfileAvailable, phase);
                        this.Update_ViewModel_IsBrightenProfileAvailable(obj.IsBrightenProfileAvailable, phase);
                        this.Update_ViewModel_SuperResolution(obj.SuperResolution, phase);
                    }
                }
                else {
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                        this.UpdateFallback_ViewModel_CustomProfile(phase);
                    }
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                        this.UpdateFallback_ViewModel_IsCustomProfileLoading(phase);
                    }
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                        this.UpdateFallback_ViewModel_VideoSettings(phase);
                    }
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                        this.UpdateFallback_ViewModel_IsSuperResolutionSupported(phase);
                    }
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                        this.UpdateFallback_ViewModel_IsDarkenProfileAvailable(phase);
                    }
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                        this.UpdateFallback_ViewModel_IsBrightenProfileAvailable(phase);
                    }
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                        this.UpdateFallback_ViewModel_SuperResolution(phase);
                    }
                }
            }
            
            /// <summary>
            /// Update_ViewModel_IsPageLoading ()
            /// </summary>
            private void Update_ViewModel_IsPageLoading(bool obj, int phase) {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                    global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj3, (global::Microsoft.UI.Xaml.Visibility)this.LookupConverter("BoolToVisibilityConverter").Convert(((object)(obj)), typeof(global::Microsoft.UI.Xaml.Visibility), ((object)("not")), null) );
                    global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj6, (global::Microsoft.UI.Xaml.Visibility)this.LookupConverter("BoolToVisibilityConverter").Convert(((object)(obj)), typeof(global::Microsoft.UI.Xaml.Visibility), null, null) );
                    global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj7, (global::Microsoft.UI.Xaml.Visibility)this.LookupConverter("BoolToVisibilityConverter").Convert(((object)(obj)), typeof(global::Microsoft.UI.Xaml.Visibility), ((object)("not")), null) );
                }
            }
            
            /// <summary>
            /// Update_ViewModel_ResetSettingsButtonName ()
            /// </summary>
            private void Update_ViewModel_ResetSettingsButtonName(string obj, int phase) {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                    global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj4, obj, null);
                }
            }
            
            /// <summary>
            /// Update_ViewModel_ResetVideoPageToDefaultsCommand ()
            /// </summary>
            private void Update_ViewModel_ResetVideoPageToDefaultsCommand(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand obj, int phase) {
                this.bindingsTracking.UpdateChildListeners_ViewModel_ResetVideoPageToDefaultsCommand(obj);
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                    global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(this.obj4, obj, null);
                }
            }
            
            /// <summary>
            /// Update_ViewModel_OsSettingsButtonName ()
            /// </summary>
            private void Update_ViewModel_OsSettingsButtonName(string obj, int phase) {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                    global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj5, obj, null);
                }
            }
            
            /// <summary>
            /// Update_ViewModel_OpenOSVideoSettingsPageCommand ()
            /// </summary>
            private void Update_ViewModel_OpenOSVideoSettingsPageCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase) {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                    global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(this.obj5, obj, null);
                }
            }
            
            /// <summary>
            /// Update_ViewModel_RealTimePreviewInfoBarName ()
            /// </summary>
            private void Update_ViewModel_RealTimePreviewInfoBarName(string obj, int phase) {
                if ((phase & ((1 << 31) | (1 << 0))) != 0) {
                    global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj8, obj, null);
                }
            }
            
            /// <summary>
            /// Update_ViewModel_IsRealTimePreviewOpen ()
            /// </summary>
            private void Update_ViewModel_IsRealTimePreviewOpen(bool obj, int phase) {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                    this.Update_ViewModel_IsRealTimePreviewOpen_Cast_IsRealTimePreviewOpen_To_Visibility((obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed), phase);
                }
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                    global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_InfoBar_IsOpen(this.obj8, obj);
                }
            }
            
            /// <summary>
            /// Update_ViewModel_IsRealTimePreviewOpen_Cast_IsRealTimePreviewOpen_To_Visibility ()
            /// </summary>
            private void Update_ViewModel_IsRealTimePreviewOpen_Cast_IsRealTimePreviewOpen_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase) {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                    global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj8, obj);
                }
            }
            
            /// <summary>
            /// Update_ViewModel_GeneralExpanderName ()
            /// </summary>
            private void Update_ViewModel_GeneralExpanderName(string obj, int phase) {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                    global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj9, obj, null);
                }
            }
            
            /// <summary>
            /// Update_ViewModel_IsGeneralExpanded ()
            /// </summary>
            private void Update_ViewModel_IsGeneralExpanded(bool obj, int phase) {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                    global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Expander_IsExpanded(this.obj9, obj);
                }
            }
            
            /// <summary>
            /// Update_ViewModel_IsCustomProfileLoading ()
            /// </summary>
            private void Update_ViewModel_IsCustomProfileLoading(bool obj, int phase) {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                    if (this.obj11 != (global::Microsoft.UI.Xaml.Controls.Grid)null) {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj11, (global::Microsoft.UI.Xaml.Visibility)this.LookupConverter("BoolToVisibilityConverter").Convert(((object)(obj)), typeof(global::Microsoft.UI.Xaml.Visibility), null, null) );
                    }
                    else {
                        this.obj11VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)this.LookupConverter("BoolToVisibilityConverter").Convert(((object)(obj)), typeof(global::Microsoft.UI.Xaml.Visibility), null, null) ;
                    }
                    this.obj12LoadDeferredValue = (bool)this.LookupConverter("NegateBoolConverter").Convert(((object)(obj)), typeof(bool), null, null) ;
                    if ((bool)this.LookupConverter("NegateBoolConverter").Convert(((object)(obj)), typeof(bool), null, null) ) {
                        ((global::Microsoft.UI.Xaml.FrameworkElement)this.dataRoot).FindName("CustomProfileContentPanel");
                    }
                    else {
                        this.dataRoot.UnloadObject(obj12);
                    }
                }
            }
            
            /// <summary>
            /// Update_ViewModel_ColorExpanderName ()
            /// </summary>
            private void Update_ViewModel_ColorExpanderName(string obj, int phase) {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                    if (this.obj13 != (global::Microsoft.UI.Xaml.Controls.Expander)null) {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj13, obj, null);
                    }
                    else {
                        this.obj13NameDeferredValue = obj;
                    }
                }
            }
            
            /// <summary>
            /// Update_ViewModel_IsColorExpanded ()
            /// </summary>
            private void Update_ViewModel_IsColorExpanded(bool obj, int phase) {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0) {
                    if (this.obj13 != (global::Microsoft.UI.Xaml.Controls.Expander)null) {
                        global::ZALSAREL.App.Extensions.Video.VideoPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Expander_IsExpanded(this.obj13, obj);
                    }
                    else {
                        this.obj13IsExpandedDeferredValue = obj;
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
