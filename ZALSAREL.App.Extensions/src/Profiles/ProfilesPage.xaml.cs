/*
 * Keeps the controls of one profile-item template in step with a ProfileItemViewModel. Each
 * Update_ method receives a fresh view-model value plus a phase bitmask, turns booleans into
 * Visibility or Opacity through converters looked up by key, and either writes straight to the
 * target element or parks the result in a matching DeferredValue field while that element
 * reference is null. A tracking object holds the bindings only through a weak reference,
 * subscribes to PropertyChanged on the data root and on two command objects, and routes each named
 * change to its Update_ method; an empty name refreshes all of them. A checkbox's IsChecked
 * changes flow back into IsFavorite. The second bindings class declares the element and deferred
 * fields for another template and builds its own tracker in its constructor.
 */
namespace ZALSAREL.App.Extensions.Profiles
{
    public sealed partial class ProfilesPage
    {
        private partial class ProfilesPage_obj30_Bindings
        {
            /// <summary>
            /// One bool drives three elements: obj40 and obj48 receive the plain converted
            /// Visibility, while obj41 receives the conversion made with the "not" parameter, so
            /// the three can show opposite states from the same flag.
            /// </summary>
            private void Update_IsProfileEnabled(bool obj, int phase)
            {
                // The mask is bit 0 plus NOT_PHASED plus DATA_CHANGED. A call from a
                // property-change handler passes DATA_CHANGED (1 << 30), so phase & mask is
                // nonzero and the block runs; a phase of only 1 << 1 (2) would AND to 0 and leave
                // the element untouched.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    // A null element reference means the control is not available yet, so the
                    // value goes to obj40VisibilityDeferredValue rather than being lost.
                    if (obj40 != null)
                    {
                        // Convert returns object, so the result is unboxed with a cast to
                        // Visibility; if the converter returned some other type the cast would
                        // throw here.
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj40, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                    else
                    {
                        // Same conversion as the live path, so whatever later reads the deferred
                        // field sees the value the element would have had.
                        obj40VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null);
                    }
                }
                // The phase test is repeated per element so each target can be gated independently
                // even though all three share the same mask today.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj41 != null)
                    {
                        // The only difference from the obj40 path is the "not" converter
                        // parameter.
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj41, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", null));
                    }
                    else
                    {
                        obj41VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", null);
                    }
                }
                // obj48 gets the same plain conversion as obj40, so the two always end up with the
                // same Visibility for a given input.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj48 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj48, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                    else
                    {
                        obj48VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null);
                    }
                }
            }
            /// <summary>
            /// Commands are assigned without conversion; obj41 is also the element whose Visibility
            /// the "not" conversion of IsProfileEnabled sets, so one element carries both a command
            /// and a visibility binding.
            /// </summary>
            private void Update_EnableProfileCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                // A command value of null is still passed on or stored, which clears any command
                // the element had.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj41 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(obj41, obj, null);
                    }
                    else
                    {
                        // The deferred field is typed ICommand, and the IRelayCommand argument is
                        // stored through that wider type.
                        obj41CommandDeferredValue = obj;
                    }
                }
            }
            /// <summary>
            /// Writes the hide command to obj42, whose Visibility is set by Update_IsHidden with
            /// the "not" parameter.
            /// </summary>
            private void Update_HideProfileCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj42 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(obj42, obj, null);
                    }
                    else
                    {
                        obj42CommandDeferredValue = obj;
                    }
                }
            }
            /// <summary>
            /// IsHidden feeds two visibility targets with opposite converter parameters (obj42 with
            /// "not", obj43 without) and two opacity targets (obj46, obj47) through a different
            /// converter keyed "BoolToDoubleConverter".
            /// </summary>
            private void Update_IsHidden(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj42 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj42, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", null));
                    }
                    else
                    {
                        obj42VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", null);
                    }
                }
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj43 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj43, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                    }
                    else
                    {
                        obj43VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null);
                    }
                }
                // Opacity is a double, so the converter is asked for typeof(double) and its boxed
                // result is unboxed with a (double) cast.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj46 != null)
                    {
                        // obj46 also receives IconImage as its Source through Update_IconImage, so
                        // one element takes both its image and its opacity from this view model.
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(obj46, (double)(object)LookupConverter("BoolToDoubleConverter").Convert((object)obj, typeof(double), null, null));
                    }
                    else
                    {
                        obj46OpacityDeferredValue = (double)(object)LookupConverter("BoolToDoubleConverter").Convert((object)obj, typeof(double), null, null);
                    }
                }
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj47 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(obj47, (double)(object)LookupConverter("BoolToDoubleConverter").Convert((object)obj, typeof(double), null, null));
                    }
                    else
                    {
                        obj47OpacityDeferredValue = (double)(object)LookupConverter("BoolToDoubleConverter").Convert((object)obj, typeof(double), null, null);
                    }
                }
            }
            /// <summary>
            /// Writes to obj43, the element whose Visibility Update_IsHidden sets without the "not"
            /// parameter.
            /// </summary>
            private void Update_ShowProfileCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj43 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(obj43, obj, null);
                    }
                    else
                    {
                        obj43CommandDeferredValue = obj;
                    }
                }
            }
            /// <summary>
            /// Unlike the other command updates, this one also refreshes the tracker's
            /// PropertyChanged subscription, because the async command is itself observable.
            /// </summary>
            private void Update_RemoveProfileCommand(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand obj, int phase)
            {
                // Runs before the phase test so the subscription follows the current command
                // object whatever phase was passed; passing null unsubscribes from the previous
                // command.
                bindingsTracking.UpdateChildListeners_RemoveProfileCommand(obj);
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj44 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(obj44, obj, null);
                    }
                    else
                    {
                        obj44CommandDeferredValue = obj;
                    }
                }
            }
            /// <summary>
            /// obj44 is the same element that receives RemoveProfileCommand, and it gets the "not"
            /// conversion of IsScannedProfile.
            /// </summary>
            private void Update_IsScannedProfile(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj44 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj44, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", null));
                    }
                    else
                    {
                        obj44VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("BoolToVisibilityConverter").Convert((object)obj, typeof(global::Microsoft.UI.Xaml.Visibility), "not", null);
                    }
                }
            }
            /// <summary>
            /// The string is passed through unchanged; a null string is handed to the Text setter
            /// or stored as-is.
            /// </summary>
            private void Update_CategoryTagsLocalized(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj45 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj45, obj, null);
                    }
                    else
                    {
                        obj45TextDeferredValue = obj;
                    }
                }
            }
            /// <summary>
            /// Sets the Source of obj46; a null ImageSource is passed on, which clears the current
            /// image.
            /// </summary>
            private void Update_IconImage(global::Microsoft.UI.Xaml.Media.ImageSource obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj46 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Image_Source(obj46, obj, null);
                    }
                    else
                    {
                        obj46SourceDeferredValue = obj;
                    }
                }
            }
            /// <summary>
            /// Copies the path string straight into obj49's Text with no formatting.
            /// </summary>
            private void Update_ExePath(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj49 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj49, obj, null);
                    }
                    else
                    {
                        obj49TextDeferredValue = obj;
                    }
                }
            }
            /// <summary>
            /// Reverse direction of the IsFavorite binding: called from the IsChecked change
            /// callback registered on the checkbox and copies the current state into the data root.
            /// </summary>
            private void UpdateTwoWay_36_IsChecked()
            {
                // Skips the write before initialization finishes and when no data root is set, so
                // no view-model write happens before initialization completes.
                if (initialized && dataRoot != null)
                {
                    (dataRoot).IsFavorite = obj36.IsChecked.Value;
                }
            }
            /// <summary>
            /// Each instance holds only a weak reference to its bindings object, so event
            /// subscriptions made here on the view model and its commands do not keep the bindings
            /// and their elements alive.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private class ProfilesPage_obj30_BindingsTracking
            {
                /// <summary>
                /// Set to null once the target is found collected, which makes later
                /// TryGetBindingObject calls return null without touching the reference again.
                /// </summary>
                private global::System.WeakReference<ProfilesPage_obj30_Bindings> weakRefToBindingObj; 
                public ProfilesPage_obj30_BindingsTracking(ProfilesPage_obj30_Bindings obj)
                {
                    // A WeakReference lets the bindings object be collected even while the view
                    // model still holds this tracker's handlers in its PropertyChanged events.
                    weakRefToBindingObj = new global::System.WeakReference<ProfilesPage_obj30_Bindings>(obj);
                }
                /// <summary>
                /// Every event handler starts here; when the bindings object is gone it returns
                /// null and also detaches all listeners, so the first event after collection cleans
                /// up the subscriptions.
                /// </summary>
                public ProfilesPage_obj30_Bindings TryGetBindingObject()
                {
                    ProfilesPage_obj30_Bindings bindingObject = null;
                    if (weakRefToBindingObj != null)
                    {
                        // TryGetTarget leaves bindingObject null when the target has been
                        // collected.
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if (bindingObject == null)
                        {
                            // Clearing the reference first means the ReleaseAllListeners calls
                            // below, which themselves call TryGetBindingObject, see a null
                            // reference and do not recurse back into release.
                            weakRefToBindingObj = null;
                            // For UpdateChildListeners_, the null reference means no binding
                            // object is found, so its unsubscribe step from the data root does not
                            // run; the two command listeners detach based on their own cached
                            // fields.
                            ReleaseAllListeners();
                        }
                    }
                    return bindingObject;
                }
                /// <summary>
                /// Passing null to each UpdateChildListeners_ method unsubscribes from whatever
                /// object it was tracking without subscribing to anything new.
                /// </summary>
                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                    UpdateChildListeners_ShowRenameProfileDialogCommand(null);
                    UpdateChildListeners_RemoveProfileCommand(null);
                }
                /// <summary>
                /// Handler attached to the data root's PropertyChanged; it maps the reported
                /// property name to the Update_ method for that property and always passes
                /// DATA_CHANGED as the phase.
                /// </summary>
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // If the bindings object has been collected, nothing is updated and listeners
                    // are released inside TryGetBindingObject.
                    ProfilesPage_obj30_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        // The sender is cast with as, so an event from an object of another type
                        // leaves data null and every branch below does nothing.
                        global::ZALSAREL.App.Extensions.Profiles.ProfileItemViewModel data = sender as global::ZALSAREL.App.Extensions.Profiles.ProfileItemViewModel;
                        // A null or empty property name is treated as "everything may have
                        // changed" and refreshes every bound property in one pass.
                        if (string.IsNullOrEmpty(propName))
                        {
                            // Order matters only where two updates touch the same element; for
                            // example IsHidden and IconImage both write to obj46, Opacity and
                            // Source respectively, so neither overwrites the other.
                            if (data != null)
                            {
                                bindings.Update_AutomationId(data.AutomationId, DATA_CHANGED);
                                bindings.Update_Name(data.Name, DATA_CHANGED);
                                bindings.Update_NavigateToGamePageCommand(data.NavigateToGamePageCommand, DATA_CHANGED);
                                bindings.Update_FavoriteToolTipText(data.FavoriteToolTipText, DATA_CHANGED);
                                bindings.Update_IsFavorite(data.IsFavorite, DATA_CHANGED);
                                bindings.Update_ProfileFlyoutButtonTooltipText(data.ProfileFlyoutButtonTooltipText, DATA_CHANGED);
                                bindings.Update_ShowRenameProfileDialogCommand(data.ShowRenameProfileDialogCommand, DATA_CHANGED);
                                bindings.Update_DisableProfileCommand(data.DisableProfileCommand, DATA_CHANGED);
                                bindings.Update_IsProfileEnabled(data.IsProfileEnabled, DATA_CHANGED);
                                bindings.Update_EnableProfileCommand(data.EnableProfileCommand, DATA_CHANGED);
                                bindings.Update_HideProfileCommand(data.HideProfileCommand, DATA_CHANGED);
                                bindings.Update_IsHidden(data.IsHidden, DATA_CHANGED);
                                bindings.Update_ShowProfileCommand(data.ShowProfileCommand, DATA_CHANGED);
                                bindings.Update_RemoveProfileCommand(data.RemoveProfileCommand, DATA_CHANGED);
                                bindings.Update_IsScannedProfile(data.IsScannedProfile, DATA_CHANGED);
                                bindings.Update_CategoryTagsLocalized(data.CategoryTagsLocalized, DATA_CHANGED);
                                bindings.Update_IconImage(data.IconImage, DATA_CHANGED);
                                bindings.Update_ExePath(data.ExePath, DATA_CHANGED);
                            }
                        } else {
                            // Names are matched exactly and case-sensitively as strings, so a view
                            // model raising a name that differs in spelling or casing from these
                            // cases falls through to default and the UI is not refreshed.
                            switch(propName)
                            {
                                case "AutomationId":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_AutomationId(data.AutomationId, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "Name":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_Name(data.Name, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "NavigateToGamePageCommand":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_NavigateToGamePageCommand(data.NavigateToGamePageCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "FavoriteToolTipText":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_FavoriteToolTipText(data.FavoriteToolTipText, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "IsFavorite":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_IsFavorite(data.IsFavorite, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "ProfileFlyoutButtonTooltipText":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_ProfileFlyoutButtonTooltipText(data.ProfileFlyoutButtonTooltipText, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "ShowRenameProfileDialogCommand":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_ShowRenameProfileDialogCommand(data.ShowRenameProfileDialogCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "DisableProfileCommand":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_DisableProfileCommand(data.DisableProfileCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "IsProfileEnabled":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_IsProfileEnabled(data.IsProfileEnabled, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "EnableProfileCommand":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_EnableProfileCommand(data.EnableProfileCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "HideProfileCommand":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_HideProfileCommand(data.HideProfileCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "IsHidden":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_IsHidden(data.IsHidden, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "ShowProfileCommand":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_ShowProfileCommand(data.ShowProfileCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "RemoveProfileCommand":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_RemoveProfileCommand(data.RemoveProfileCommand, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "IsScannedProfile":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_IsScannedProfile(data.IsScannedProfile, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "CategoryTagsLocalized":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_CategoryTagsLocalized(data.CategoryTagsLocalized, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "IconImage":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_IconImage(data.IconImage, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "ExePath":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_ExePath(data.ExePath, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                // Properties the template does not bind are ignored.
                                default:
                                    break;
                            }
                        }
                    }
                }
                /// <summary>
                /// Subscribes through the dependency-property change mechanism rather than an
                /// event, so any change to IsChecked, whether from the user or from code, triggers
                /// a write-back.
                /// </summary>
                public void RegisterTwoWayListener_36(global::Microsoft.UI.Xaml.Controls.CheckBox sourceObject)
                {
                    ((global::Microsoft.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, new global::Microsoft.UI.Xaml.DependencyPropertyChangedCallback((global::Microsoft.UI.Xaml.DependencyObject sender, global::Microsoft.UI.Xaml.DependencyProperty prop) => {
                        // The callback captures this tracker, not the bindings, so it resolves the
                        // bindings on each change and does nothing once they are collected.
                        ProfilesPage_obj30_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            // Goes through UpdateTwoWay_36_IsChecked, which itself checks
                            // initialization and the data root before writing.
                            bindings.UpdateTwoWay_36_IsChecked();
                        }
                    }));
                }
                /// <summary>
                /// Moves the PropertyChanged subscription from the current data root to the new
                /// view model; the handler is removed before being added so the same root is never
                /// subscribed twice.
                /// </summary>
                public void UpdateChildListeners_(global::ZALSAREL.App.Extensions.Profiles.ProfileItemViewModel obj)
                {
                    ProfilesPage_obj30_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        // Unsubscribing from the old root first keeps a replaced view model from
                        // continuing to push updates into this template.
                        if (bindings.dataRoot != null)
                        {
                            bindings.dataRoot.PropertyChanged -= PropertyChanged_;
                        }
                        // When obj is null, the old root is unsubscribed but dataRoot keeps its
                        // previous reference.
                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            obj.PropertyChanged += PropertyChanged_;
                        }
                    }
                }
                /// <summary>
                /// Remembers which command instance currently has the handler attached so a
                /// repeated update with the same object is a no-op.
                /// </summary>
                private global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand<global::Microsoft.UI.Xaml.DataTemplate> cache_ShowRenameProfileDialogCommand = null;
                /// <summary>
                /// Resolves the bindings object on each event, so a collected bindings object is
                /// noticed and listeners released; no property name on this command is routed to an
                /// update.
                /// </summary>
                public void PropertyChanged_ShowRenameProfileDialogCommand(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    ProfilesPage_obj30_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand<global::Microsoft.UI.Xaml.DataTemplate> data = sender as global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand<global::Microsoft.UI.Xaml.DataTemplate>;
                        if (string.IsNullOrEmpty(propName))
                        {
                        } else {
                            switch(propName)
                            {
                                default:
                                    break;
                            }
                        }
                    }
                }
                /// <summary>
                /// Swaps the subscription only when the command instance actually changes; identity
                /// is compared, not equality of contents.
                /// </summary>
                public void UpdateChildListeners_ShowRenameProfileDialogCommand(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand<global::Microsoft.UI.Xaml.DataTemplate> obj)
                {
                    // Same object as before means the existing subscription is already correct, so
                    // nothing is removed or added.
                    if (obj != cache_ShowRenameProfileDialogCommand)
                    {
                        // Detach and clear the cache before attaching the new object, so at most
                        // one command instance is subscribed at a time.
                        if (cache_ShowRenameProfileDialogCommand != null)
                        {
                            cache_ShowRenameProfileDialogCommand.PropertyChanged -= PropertyChanged_ShowRenameProfileDialogCommand;
                            cache_ShowRenameProfileDialogCommand = null;
                        }
                        // A null argument leaves the cache null, which is how ReleaseAllListeners
                        // fully detaches.
                        if (obj != null)
                        {
                            cache_ShowRenameProfileDialogCommand = obj;
                            obj.PropertyChanged += PropertyChanged_ShowRenameProfileDialogCommand;
                        }
                    }
                }
                /// <summary>
                /// Same caching rule as the rename command cache, for the object passed by
                /// Update_RemoveProfileCommand.
                /// </summary>
                private global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand cache_RemoveProfileCommand = null;
                public void PropertyChanged_RemoveProfileCommand(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    ProfilesPage_obj30_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand data = sender as global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand;
                        if (string.IsNullOrEmpty(propName))
                        {
                        } else {
                            switch(propName)
                            {
                                default:
                                    break;
                            }
                        }
                    }
                }
                /// <summary>
                /// Called from Update_RemoveProfileCommand on every update and with null from
                /// ReleaseAllListeners.
                /// </summary>
                public void UpdateChildListeners_RemoveProfileCommand(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand obj)
                {
                    // Reference comparison again, so passing the currently tracked command does
                    // not resubscribe.
                    if (obj != cache_RemoveProfileCommand)
                    {
                        if (cache_RemoveProfileCommand != null)
                        {
                            cache_RemoveProfileCommand.PropertyChanged -= PropertyChanged_RemoveProfileCommand;
                            cache_RemoveProfileCommand = null;
                        }
                        if (obj != null)
                        {
                            cache_RemoveProfileCommand = obj;
                            obj.PropertyChanged += PropertyChanged_RemoveProfileCommand;
                        }
                    }
                }
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        private partial class ProfilesPage_obj52_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IProfilesPage_Bindings
        {
            /// <summary>
            /// The root of the data context.
            /// </summary>
            private global::ZALSAREL.App.Extensions.Profiles.ProfileItemViewModel dataRoot;
            /// <summary>
            /// Gates two-way writes such as UpdateTwoWay_36_IsChecked so they do nothing until this
            /// becomes true.
            /// </summary>
            private bool initialized = false;
            /// <summary>
            /// 1 &lt;&lt; 31 sets the sign bit of an int, so this constant is int.MinValue
            /// (-2147483648); it is used only as a bit flag in phase masks.
            /// </summary>
            private const int NOT_PHASED = (1 << 31);
            /// <summary>
            /// The phase value that property-change handlers pass, so their updates pass any phase
            /// test that includes this bit.
            /// </summary>
            private const int DATA_CHANGED = (1 << 30);
            /// <summary>
            /// Starts null; stays null until something assigns it.
            /// </summary>
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources = null;
            /// <summary>
            /// Held weakly so keeping the lookup root does not keep that element alive.
            /// </summary>
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot;
            /// <summary>
            /// A flag tracking whether the DataContext handler has been removed.
            /// </summary>
            private bool removedDataContextHandler = false;
            /// <summary>
            /// An untyped WeakReference, unlike the strongly typed element fields below, so this
            /// element is not held strongly.
            /// </summary>
            private global::System.WeakReference obj52;
            private global::Microsoft.UI.Xaml.Controls.Button obj53;
            /// <summary>
            /// Each DeferredValue field holds the last value computed for its element while the
            /// element reference is null, mirroring the Update_ pattern above.
            /// </summary>
            private string obj53AutomationIdDeferredValue;
            private string obj53NameDeferredValue;
            private global::System.Windows.Input.ICommand obj53CommandDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.Image obj59;
            private global::Microsoft.UI.Xaml.Media.ImageSource obj59SourceDeferredValue;
            private global::Microsoft.UI.Xaml.Shapes.Rectangle obj60;
            private global::Microsoft.UI.Xaml.Visibility obj60VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.Image obj62;
            private global::Microsoft.UI.Xaml.Media.ImageSource obj62SourceDeferredValue;
            private global::Microsoft.UI.Xaml.Shapes.Rectangle obj63;
            private global::Microsoft.UI.Xaml.Visibility obj63VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.CheckBox obj64;
            private string obj64NameDeferredValue;
            /// <summary>
            /// Nullable because CheckBox.IsChecked is a bool?, so a deferred state of null can be
            /// kept alongside true and false.
            /// </summary>
            private bool? obj64IsCheckedDeferredValue;
            private object obj64ToolTipDeferredValue;
            private global::Microsoft.UI.Xaml.Visibility obj64VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.CheckBox obj65;
            private string obj65NameDeferredValue;
            private bool? obj65IsCheckedDeferredValue;
            private object obj65ToolTipDeferredValue;
            private global::Microsoft.UI.Xaml.Visibility obj65VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.Button obj66;
            private string obj66NameDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj68;
            private string obj68TextDeferredValue;
            private object obj68ToolTipDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj70;
            private string obj70TextDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.Image obj71;
            private global::Microsoft.UI.Xaml.Media.ImageSource obj71SourceDeferredValue;
            private global::Microsoft.UI.Xaml.Visibility obj71VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.PathIcon obj72;
            private global::Microsoft.UI.Xaml.Visibility obj72VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.Image obj73;
            private global::Microsoft.UI.Xaml.Visibility obj73VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.FontIcon obj74;
            private object obj74ToolTipDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem obj76;
            private global::System.Windows.Input.ICommand obj76CommandDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem obj77;
            private global::System.Windows.Input.ICommand obj77CommandDeferredValue;
            private global::Microsoft.UI.Xaml.Visibility obj77VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem obj78;
            private global::System.Windows.Input.ICommand obj78CommandDeferredValue;
            private global::Microsoft.UI.Xaml.Visibility obj78VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem obj79;
            private global::System.Windows.Input.ICommand obj79CommandDeferredValue;
            private global::Microsoft.UI.Xaml.Visibility obj79VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem obj80;
            private global::System.Windows.Input.ICommand obj80CommandDeferredValue;
            private global::Microsoft.UI.Xaml.Visibility obj80VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem obj81;
            private global::System.Windows.Input.ICommand obj81CommandDeferredValue;
            private global::Microsoft.UI.Xaml.Visibility obj81VisibilityDeferredValue;
            /// <summary>
            /// One tracker per bindings instance, holding the weak back-reference used by all its
            /// event handlers.
            /// </summary>
            private ProfilesPage_obj52_BindingsTracking bindingsTracking;
            /// <summary>
            /// The tracker is created up front so the Update_ methods can call it without a null
            /// check.
            /// </summary>
            public ProfilesPage_obj52_Bindings() {
                bindingsTracking = new ProfilesPage_obj52_BindingsTracking(this);
            }
        }
    }
}
