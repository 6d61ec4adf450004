#pragma warning disable 168

#pragma warning restore 168

namespace ZALSAREL.App.Extensions.Profiles
{
    public sealed partial class ProfilesPage : ProfilesPageT, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class ProfilesPage_obj52_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.IProfilesPage_Bindings
        {
            private void Update_CoverAssetPresent(global::System.Boolean obj, int phase)
            {
                if((phase & (NOT_PHASED | (1 << 0)))!=0)
                {
                    if(this.obj60 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj60, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), default(object), default(string)));
                    }
                    else
                    {
                        this.obj60VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), default(object), default(string));
                    }

                }
            }
            private void Update_IsHidden(global::System.Boolean obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))!=0)
                {
                    if(this.obj63 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj63, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), default(object), default(string)));
                    }
                    else
                    {
                        this.obj63VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), default(object), default(string));
                    }

                    if(this.obj79 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj79, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", default(string)));
                    }
                    else
                    {
                        this.obj79VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", default(string));
                    }

                    if(this.obj80 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj80, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), default(object), default(string)));
                    }
                    else
                    {
                        this.obj80VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), default(object), default(string));
                    }

                }
            }
            private void Update_FavoriteToolTipText(global::System.String obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))!=0)
                {
                    if(this.obj65 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj65, obj, null);
                    }
                    else
                    {
                        this.obj65NameDeferredValue = obj;
                    }

                    if(this.obj65 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj65, obj, null);
                    }
                    else
                    {
                        this.obj65ToolTipDeferredValue = obj;
                    }

                }
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))!=0)
                {
                    if(this.obj64 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj64, obj, null);
                    }
                    else
                    {
                        this.obj64NameDeferredValue = obj;
                    }

                    if(this.obj64 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj64, obj, null);
                    }
                    else
                    {
                        this.obj64ToolTipDeferredValue = obj;
                    }

                }
            }
            private void Update_IsFavorite(global::System.Boolean obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))!=0)
                {
                    if(this.obj64 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(this.obj64, obj, null);
                    }
                    else
                    {
                        this.obj64IsCheckedDeferredValue = obj;
                    }


                    if(this.obj64 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj64, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), default(object), default(string)));
                    }
                    else
                    {
                        this.obj64VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), default(object), default(string));
                    }

                    if(this.obj65 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(this.obj65, obj, null);
                    }
                    else
                    {
                        this.obj65IsCheckedDeferredValue = obj;
                    }


                    if(this.obj65 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj65, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", default(string)));
                    }
                    else
                    {
                        this.obj65VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", default(string));
                    }

                }
            }
            private void Update_ProfileFlyoutButtonTooltipText(global::System.String obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))!=0)
                {
                    if(this.obj66 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj66, obj, null);
                    }
                    else
                    {
                        this.obj66NameDeferredValue = obj;
                    }

                    if(this.obj74 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj74, obj, null);
                    }
                    else
                    {
                        this.obj74ToolTipDeferredValue = obj;
                    }

                }
            }
            private void Update_CategoryTagsLocalized(global::System.String obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))!=0)
                {
                    if(this.obj70 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj70, obj, null);
                    }
                    else
                    {
                        this.obj70TextDeferredValue = obj;
                    }

                }
            }
            private void Update_IconImage(global::Microsoft.UI.Xaml.Media.ImageSource obj, int phase)
            {
                if((phase & (NOT_PHASED | (1 << 0)))!=0)
                {
                    if(this.obj71 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Image_Source(this.obj71, obj, null);
                    }
                    else
                    {
                        this.obj71SourceDeferredValue = obj;
                    }

                    if(this.obj71 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj71, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("ObjectToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), default(object), default(string)));
                    }
                    else
                    {
                        this.obj71VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("ObjectToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), default(object), default(string));
                    }

                    if(this.obj72 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj72, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("ObjectToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", default(string)));
                    }
                    else
                    {
                        this.obj72VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("ObjectToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", default(string));
                    }

                }
            }
            private void Update_IsProfileEnabled(global::System.Boolean obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))!=0)
                {
                    if(this.obj73 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj73, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), default(object), default(string)));
                    }
                    else
                    {
                        this.obj73VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), default(object), default(string));
                    }

                    if(this.obj77 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj77, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), default(object), default(string)));
                    }
                    else
                    {
                        this.obj77VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), default(object), default(string));
                    }

                    if(this.obj78 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj78, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", default(string)));
                    }
                    else
                    {
                        this.obj78VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", default(string));
                    }

                }
            }
            private void Update_ShowRenameProfileDialogCommand(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand<global::Microsoft.UI.Xaml.DataTemplate> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_ShowRenameProfileDialogCommand(obj);
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))!=0)
                {
                    if(this.obj76 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(this.obj76, obj, null);
                    }
                    else
                    {
                        this.obj76CommandDeferredValue = obj;
                    }

                }
            }
            private void Update_DisableProfileCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))!=0)
                {
                    if(this.obj77 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(this.obj77, obj, null);
                    }
                    else
                    {
                        this.obj77CommandDeferredValue = obj;
                    }

                }
            }
            private void Update_EnableProfileCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))!=0)
                {
                    if(this.obj78 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(this.obj78, obj, null);
                    }
                    else
                    {
                        this.obj78CommandDeferredValue = obj;
                    }

                }
            }
            private void Update_HideProfileCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))!=0)
                {
                    if(this.obj79 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(this.obj79, obj, null);
                    }
                    else
                    {
                        this.obj79CommandDeferredValue = obj;
                    }

                }
            }
            private void Update_ShowProfileCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))!=0)
                {
                    if(this.obj80 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(this.obj80, obj, null);
                    }
                    else
                    {
                        this.obj80CommandDeferredValue = obj;
                    }

                }
            }
            private void Update_RemoveProfileCommand(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_RemoveProfileCommand(obj);
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))!=0)
                {
                    if(this.obj81 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(this.obj81, obj, null);
                    }
                    else
                    {
                        this.obj81CommandDeferredValue = obj;
                    }

                }
            }
            private void Update_IsScannedProfile(global::System.Boolean obj, int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))!=0)
                {
                    if(this.obj81 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj81, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", default(string)));
                    }
                    else
                    {
                        this.obj81VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", default(string));
                    }

                }
            }
            private void UpdateFallback_IsHidden(int phase)
            {
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0)))!=0)
                {
                    if(this.obj63 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj63, (global::Microsoft.UI.Xaml.Visibility)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Visibility), "Collapsed"));
                    }
                    else
                    {
                        this.obj63VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Visibility), "Collapsed");
                    }

                }
            }
            private void UpdateTwoWay_64_IsChecked()
            {
                if (this.initialized && this.dataRoot != null)
                {
                    this.dataRoot.IsFavorite = ((global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton)this.obj64).IsChecked.Value;
                }
            }
            private void UpdateTwoWay_65_IsChecked()
            {
                if (this.initialized && this.dataRoot != null)
                {
                    this.dataRoot.IsFavorite = ((global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton)this.obj65).IsChecked.Value;
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private class ProfilesPage_obj52_BindingsTracking
            {
                private global::System.WeakReference<ProfilesPage_obj52_Bindings> weakRefToBindingObj;

                private global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand<global::Microsoft.UI.Xaml.DataTemplate> cache_ShowRenameProfileDialogCommand = null;

                private global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand cache_RemoveProfileCommand = null;

                public ProfilesPage_obj52_BindingsTracking(ProfilesPage_obj52_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<ProfilesPage_obj52_Bindings>(obj);
                }

                public ProfilesPage_obj52_Bindings TryGetBindingObject()
                {
                    ProfilesPage_obj52_Bindings bindingObject = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if (bindingObject == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }

                    return bindingObject;
                }

                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                    UpdateChildListeners_ShowRenameProfileDialogCommand(null);
                    UpdateChildListeners_RemoveProfileCommand(null);
                }

                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    ProfilesPage_obj52_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::ZALSAREL.App.Extensions.Profiles.ProfileItemViewModel obj = sender as global::ZALSAREL.App.Extensions.Profiles.ProfileItemViewModel;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (obj != null)
                            {
                                bindings.Update_Name(obj.Name, DATA_CHANGED);
                                bindings.Update_IsHidden(obj.IsHidden, DATA_CHANGED);
                                bindings.Update_FavoriteToolTipText(obj.FavoriteToolTipText, DATA_CHANGED);
                                bindings.Update_IsFavorite(obj.IsFavorite, DATA_CHANGED);
                                bindings.Update_ProfileFlyoutButtonTooltipText(obj.ProfileFlyoutButtonTooltipText, DATA_CHANGED);
                                bindings.Update_CategoryTagsLocalized(obj.CategoryTagsLocalized, DATA_CHANGED);
                                bindings.Update_IsProfileEnabled(obj.IsProfileEnabled, DATA_CHANGED);
                                bindings.Update_ShowRenameProfileDialogCommand(obj.ShowRenameProfileDialogCommand, DATA_CHANGED);
                                bindings.Update_DisableProfileCommand(obj.DisableProfileCommand, DATA_CHANGED);
                                bindings.Update_EnableProfileCommand(obj.EnableProfileCommand, DATA_CHANGED);
                                bindings.Update_HideProfileCommand(obj.HideProfileCommand, DATA_CHANGED);
                                bindings.Update_ShowProfileCommand(obj.ShowProfileCommand, DATA_CHANGED);
                                bindings.Update_RemoveProfileCommand(obj.RemoveProfileCommand, DATA_CHANGED);
                                bindings.Update_IsScannedProfile(obj.IsScannedProfile, DATA_CHANGED);
                            }
                            else
                            {
                                bindings.UpdateFallback_IsHidden(DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "Name":
                                    if (obj != null)
                                    {
                                        bindings.Update_Name(obj.Name, DATA_CHANGED);
                                    }
                                    break;
                                case "IsHidden":
                                    if (obj != null)
                                    {
                                        bindings.Update_IsHidden(obj.IsHidden, DATA_CHANGED);
                                    }
                                    else
                                    {
                                        bindings.UpdateFallback_IsHidden(DATA_CHANGED);
                                    }
                                    break;
                                case "FavoriteToolTipText":
                                    if (obj != null)
                                    {
                                        bindings.Update_FavoriteToolTipText(obj.FavoriteToolTipText, DATA_CHANGED);
                                    }
                                    break;
                                case "IsFavorite":
                                    if (obj != null)
                                    {
                                        bindings.Update_IsFavorite(obj.IsFavorite, DATA_CHANGED);
                                    }
                                    break;
                                case "ProfileFlyoutButtonTooltipText":
                                    if (obj != null)
                                    {
                                        bindings.Update_ProfileFlyoutButtonTooltipText(obj.ProfileFlyoutButtonTooltipText, DATA_CHANGED);
                                    }
                                    break;
                                case "CategoryTagsLocalized":
                                    if (obj != null)
                                    {
                                        bindings.Update_CategoryTagsLocalized(obj.CategoryTagsLocalized, DATA_CHANGED);
                                    }
                                    break;
                                case "IsProfileEnabled":
                                    if (obj != null)
                                    {
                                        bindings.Update_IsProfileEnabled(obj.IsProfileEnabled, DATA_CHANGED);
                                    }
                                    break;
                                case "ShowRenameProfileDialogCommand":
                                    if (obj != null)
                                    {
                                        bindings.Update_ShowRenameProfileDialogCommand(obj.ShowRenameProfileDialogCommand, DATA_CHANGED);
                                    }
                                    break;
                                case "DisableProfileCommand":
                                    if (obj != null)
                                    {
                                        bindings.Update_DisableProfileCommand(obj.DisableProfileCommand, DATA_CHANGED);
                                    }
                                    break;
                                case "EnableProfileCommand":
                                    if (obj != null)
                                    {
                                        bindings.Update_EnableProfileCommand(obj.EnableProfileCommand, DATA_CHANGED);
                                    }
                                    break;
                                case "HideProfileCommand":
                                    if (obj != null)
                                    {
                                        bindings.Update_HideProfileCommand(obj.HideProfileCommand, DATA_CHANGED);
                                    }
                                    break;
                                case "ShowProfileCommand":
                                    if (obj != null)
                                    {
                                        bindings.Update_ShowProfileCommand(obj.ShowProfileCommand, DATA_CHANGED);
                                    }
                                    break;
                                case "RemoveProfileCommand":
                                    if (obj != null)
                                    {
                                        bindings.Update_RemoveProfileCommand(obj.RemoveProfileCommand, DATA_CHANGED);
                                    }
                                    break;
                                case "IsScannedProfile":
                                    if (obj != null)
                                    {
                                        bindings.Update_IsScannedProfile(obj.IsScannedProfile, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }

                    }
                }
                public void UpdateChildListeners_(global::ZALSAREL.App.Extensions.Profiles.ProfileItemViewModel obj)
                {
                    ProfilesPage_obj52_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= PropertyChanged_;
                        }
                        if(obj != null)
                        {
                            bindings.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
                public void PropertyChanged_ShowRenameProfileDialogCommand(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    ProfilesPage_obj52_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand<global::Microsoft.UI.Xaml.DataTemplate> obj = sender as global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand<global::Microsoft.UI.Xaml.DataTemplate>;
                    }
                }
                public void UpdateChildListeners_ShowRenameProfileDialogCommand(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand<global::Microsoft.UI.Xaml.DataTemplate> obj)
                {
                    if (obj != cache_ShowRenameProfileDialogCommand)
                    {
                        if (cache_ShowRenameProfileDialogCommand != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ShowRenameProfileDialogCommand).PropertyChanged -= PropertyChanged_ShowRenameProfileDialogCommand;
                            cache_ShowRenameProfileDialogCommand = null;
                        }
                        if (obj != null)
                        {
                            cache_ShowRenameProfileDialogCommand = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ShowRenameProfileDialogCommand;
                        }
                    }
                }
                public void PropertyChanged_RemoveProfileCommand(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    ProfilesPage_obj52_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand obj = sender as global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand;
                    }
                }
                public void UpdateChildListeners_RemoveProfileCommand(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand obj)
                {
                    if (obj != cache_RemoveProfileCommand)
                    {
                        if (cache_RemoveProfileCommand != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_RemoveProfileCommand).PropertyChanged -= PropertyChanged_RemoveProfileCommand;
                            cache_RemoveProfileCommand = null;
                        }
                        if (obj != null)
                        {
                            cache_RemoveProfileCommand = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_RemoveProfileCommand;
                        }
                    }
                }
                public void RegisterTwoWayListener_64(global::Microsoft.UI.Xaml.Controls.CheckBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, (s, p) => 
                    {
                        ProfilesPage_obj52_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_64_IsChecked();
                        }
                    });
                }
                public void RegisterTwoWayListener_65(global::Microsoft.UI.Xaml.Controls.CheckBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, (s, p) => 
                    {
                        ProfilesPage_obj52_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_65_IsChecked();
                        }
                    });
                }

            }
        };

    }
}
