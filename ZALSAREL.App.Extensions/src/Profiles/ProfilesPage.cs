/*
 * Pushes the properties of one ProfileItemViewModel into the controls of a templated list item,
 * and keeps values for controls that are not currently loaded. Connect stores each control under
 * its connection id and applies any value cached for it earlier. Update_ reads the view model and
 * writes to each control, filtered by a phase bitmask; when a control reference is null the value
 * goes into its matching DeferredValue field instead. DisconnectUnloadedObject does the reverse:
 * it copies a control's current values into those fields, drops the reference, and cascades to
 * child ids. The data root arrives either through DataContextChanged or through ProcessBindings
 * when a list container's content changes.
 */
#nullable enable
namespace ZALSAREL.App.Extensions.Profiles
{
    public sealed partial class ProfilesPage : ProfilesPageT, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class ProfilesPage_obj52_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, ProfilesPage.IProfilesPage_Bindings
        {
            /// <summary>
            /// Called once per named element as the template is realized; connectionId picks which
            /// field receives the element and which cached values are replayed onto it.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                // Ids outside the listed cases fall to the default branch and are ignored here,
                // unlike DisconnectUnloadedObject, which throws for them.
                switch(connectionId)
                {
                case 52:
                    // The root StackPanel is held through a WeakReference, so this object does not
                    // keep it alive; ProcessBindings later reads it back through Target to detach
                    // the DataContextChanged handler.
                    this.obj52 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target));
                    break;
                case 53:
                    // For each control, the cached DeferredValue fields are applied right after it
                    // is stored. A binding update that ran while the control was absent, or a
                    // value saved by DisconnectUnloadedObject, therefore reaches the control as
                    // soon as it reconnects.
                    this.obj53 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    if(this.obj53 != null)
                    {
                        // Each setter is guarded by a null check on the stored field, so a null
                        // result from the cast skips the replay and leaves the cached value in
                        // place.
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_AutomationId(this.obj53, this.obj53AutomationIdDeferredValue, null);
                    }
                    if(this.obj53 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj53, this.obj53NameDeferredValue, null);
                    }
                    if(this.obj53 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(this.obj53, this.obj53CommandDeferredValue, null);
                    }
                    break;
                case 59:
                    this.obj59 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Image>(target);
                    if(this.obj59 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Image_Source(this.obj59, this.obj59SourceDeferredValue, null);
                    }
                    break;
                case 60:
                    this.obj60 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Shapes.Rectangle>(target);
                    if(this.obj60 != null)
                    {
                        // Visibility setters take no third argument, unlike the other setters
                        // here, which all pass null as their final parameter.
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj60, this.obj60VisibilityDeferredValue);
                    }
                    break;
                case 62:
                    this.obj62 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Image>(target);
                    if(this.obj62 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Image_Source(this.obj62, this.obj62SourceDeferredValue, null);
                    }
                    break;
                case 63:
                    this.obj63 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Shapes.Rectangle>(target);
                    if(this.obj63 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj63, this.obj63VisibilityDeferredValue);
                    }
                    break;
                case 64:
                    // Checkbox 64 receives four cached values (automation name, IsChecked,
                    // tooltip, visibility) before its two-way listener is attached on the next
                    // step.
                    this.obj64 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.CheckBox>(target);
                    if(this.obj64 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj64, this.obj64NameDeferredValue, null);
                    }
                    if(this.obj64 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(this.obj64, this.obj64IsCheckedDeferredValue, null);
                    }
                    if(this.obj64 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj64, this.obj64ToolTipDeferredValue, null);
                    }
                    if(this.obj64 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj64, this.obj64VisibilityDeferredValue);
                    }
                    // Registers the two-way listener only after the bound IsChecked and other
                    // values are already on the checkbox, so user toggles can flow back to the
                    // view model from here on.
                    this.bindingsTracking.RegisterTwoWayListener_64(this.obj64);
                    break;
                case 65:
                    this.obj65 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.CheckBox>(target);
                    if(this.obj65 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj65, this.obj65NameDeferredValue, null);
                    }
                    if(this.obj65 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(this.obj65, this.obj65IsCheckedDeferredValue, null);
                    }
                    if(this.obj65 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj65, this.obj65ToolTipDeferredValue, null);
                    }
                    if(this.obj65 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj65, this.obj65VisibilityDeferredValue);
                    }
                    // Same sequence as checkbox 64: replay four cached values, then attach the
                    // two-way listener through bindingsTracking.
                    this.bindingsTracking.RegisterTwoWayListener_65(this.obj65);
                    break;
                case 66:
                    // Button 66 only has its automation name bound. Its child id 74 (a FontIcon)
                    // is connected separately, and DisconnectUnloadedObject(66) cascades to it.
                    this.obj66 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                    if(this.obj66 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj66, this.obj66NameDeferredValue, null);
                    }
                    break;
                case 68:
                    this.obj68 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                    if(this.obj68 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj68, this.obj68TextDeferredValue, null);
                    }
                    if(this.obj68 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj68, this.obj68ToolTipDeferredValue, null);
                    }
                    break;
                case 70:
                    this.obj70 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                    if(this.obj70 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj70, this.obj70TextDeferredValue, null);
                    }
                    break;
                case 71:
                    this.obj71 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Image>(target);
                    if(this.obj71 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Image_Source(this.obj71, this.obj71SourceDeferredValue, null);
                    }
                    if(this.obj71 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj71, this.obj71VisibilityDeferredValue);
                    }
                    break;
                case 72:
                    this.obj72 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.PathIcon>(target);
                    if(this.obj72 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj72, this.obj72VisibilityDeferredValue);
                    }
                    break;
                case 73:
                    this.obj73 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Image>(target);
                    if(this.obj73 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj73, this.obj73VisibilityDeferredValue);
                    }
                    break;
                case 74:
                    this.obj74 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.FontIcon>(target);
                    if(this.obj74 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj74, this.obj74ToolTipDeferredValue, null);
                    }
                    break;
                case 76:
                    // Menu items 76 to 81 each receive a command; all except 76 also receive a
                    // Visibility value.
                    this.obj76 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    if(this.obj76 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(this.obj76, this.obj76CommandDeferredValue, null);
                    }
                    break;
                case 77:
                    this.obj77 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    if(this.obj77 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(this.obj77, this.obj77CommandDeferredValue, null);
                    }
                    if(this.obj77 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj77, this.obj77VisibilityDeferredValue);
                    }
                    break;
                case 78:
                    this.obj78 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    if(this.obj78 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(this.obj78, this.obj78CommandDeferredValue, null);
                    }
                    if(this.obj78 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj78, this.obj78VisibilityDeferredValue);
                    }
                    break;
                case 79:
                    this.obj79 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    if(this.obj79 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(this.obj79, this.obj79CommandDeferredValue, null);
                    }
                    if(this.obj79 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj79, this.obj79VisibilityDeferredValue);
                    }
                    break;
                case 80:
                    this.obj80 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    if(this.obj80 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(this.obj80, this.obj80CommandDeferredValue, null);
                    }
                    if(this.obj80 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj80, this.obj80VisibilityDeferredValue);
                    }
                    break;
                case 81:
                    this.obj81 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem>(target);
                    if(this.obj81 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_MenuFlyoutItem_Command(this.obj81, this.obj81CommandDeferredValue, null);
                    }
                    if(this.obj81 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj81, this.obj81VisibilityDeferredValue);
                    }
                    break;
                default:
                    break;
                }
            }

            /// <summary>
            /// Returns null for every id, so no element in this template supplies a nested binding
            /// connector.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }

            /// <summary>
            /// Runs when the root element's DataContext changes. A null new value makes SetDataRoot
            /// return false, so Update is skipped and the controls keep their previous values.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {

                // SetDataRoot releases listeners before it checks for null, so even a skipped
                // update leaves no tracking on the old item.
                if(this.SetDataRoot(args.NewValue))
                {
                    this.Update();
                }
            }
            /// <summary>
            /// Returns false for any phase; phased work goes through ProcessBindings instead.
            /// </summary>
            public bool ProcessBinding(uint phase)
            {
                return false;
            }
            /// <summary>
            /// Adapts the container event to the overload below, casting Phase to int. The returned
            /// nextPhase is -1, which requests no further phase callback for this container.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                // nextPhase is always set to -1 by the overload below, so the value returned here
                // is -1 for any input.
                ProcessBindings(args.Item, args.ItemIndex, (int)(args.Phase), out nextPhase);
                return nextPhase;
            }
            /// <summary>
            /// Resetting the template only releases property-change listeners; control references
            /// and cached values stay as they are.
            /// </summary>
            public void ResetTemplate()
            {
                Recycle();
            }
            /// <summary>
            /// Entry point for list virtualization. Phase 0 installs the item as the data root,
            /// then Update_ runs with the bitmask 1 &lt;&lt; phase.
            /// </summary>
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                // Only phase 0 changes the data root. Later phases reuse the item already set and
                // go straight to Update_.
                if (phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                    // Detaches the DataContextChanged handler once per instance, so list
                    // virtualization alone drives updates after that. removedDataContextHandler
                    // stops a second unsubscribe on recycled use.
                    if (!this.removedDataContextHandler)
                    {
                        this.removedDataContextHandler = true;
                        // The StackPanel may already have been collected, or obj52 cleared by
                        // DisconnectUnloadedObject(52); in either case nothing is unsubscribed.
                        global::Microsoft.UI.Xaml.Controls.StackPanel element52 = this.obj52.Target as global::Microsoft.UI.Xaml.Controls.StackPanel;
                        if(element52 != null)
                        {
                            element52.DataContextChanged -= this.DataContextChangedHandler;
                        }
                    }
                    // Marks the bindings as initialized so a later Initialize call does not rerun
                    // a full Update over values phase 0 has just pushed.
                    this.initialized = true;
                }
                // Example: phase 0 gives the mask 1 << 0 = 1, which matches every (1 << 0) group
                // in Update_, so all bound properties are pushed for the new item.
                Update_(global::WinRT.CastExtensions.As<global::ZALSAREL.App.Extensions.Profiles.ProfileItemViewModel>(item), 1 << phase);
            }
            /// <summary>
            /// Drops every listener registered through bindingsTracking, including the two-way
            /// checkbox listeners and the child listeners on the view model.
            /// </summary>
            public void Recycle()
            {
                this.bindingsTracking.ReleaseAllListeners();
            }
            /// <summary>
            /// Runs a full update only if neither ProcessBindings phase 0 nor an earlier Update has
            /// set initialized.
            /// </summary>
            public void Initialize()
            {
                if(!this.initialized)
                {
                    Update();
                }
            }
            /// <summary>
            /// Pushes every property of the current dataRoot using NOT_PHASED, which matches every
            /// group test in Update_.
            /// </summary>
            public void Update()
            {
                Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }
            /// <summary>
            /// Clearing initialized after releasing listeners makes the next Initialize call run a
            /// full Update again.
            /// </summary>
            public void StopTracking()
            {
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }
            /// <summary>
            /// Called when an element is unloaded. It saves the control's current values into the
            /// DeferredValue fields so the next Connect can restore them, then nulls the reference.
            /// </summary>
            public void DisconnectUnloadedObject(int connectionId)
            {
                switch(connectionId)
                {
                case 52:
                    if (this.obj52 != null)
                    {
                        this.obj52 = null;
                    }

                    // Unloading the root cascades to 53, which in turn cascades to its own child
                    // ids.
                    DisconnectUnloadedObject(53);
                    break;
                case 53:
                    // The values are read back from the control rather than from the view model,
                    // so whatever the control currently shows is what Connect later replays.
                    if(this.obj53 != null)
                    {
                        this.obj53AutomationIdDeferredValue = global::Microsoft.UI.Xaml.Automation.AutomationProperties.GetAutomationId(this.obj53);
                        this.obj53NameDeferredValue = global::Microsoft.UI.Xaml.Automation.AutomationProperties.GetName(this.obj53);
                        this.obj53CommandDeferredValue = this.obj53.Command;
                        this.obj53 = null;
                    }

                    // Button 53 cascades to 59, 60, 62, 63 and 64. Ids 65 and 68 to 81 are reached
                    // only by their own calls, or by 66 in the case of 74.
                    DisconnectUnloadedObject(59);
                    DisconnectUnloadedObject(60);
                    DisconnectUnloadedObject(62);
                    DisconnectUnloadedObject(63);
                    DisconnectUnloadedObject(64);
                    break;
                case 59:
                    if(this.obj59 != null)
                    {
                        this.obj59SourceDeferredValue = this.obj59.Source;
                        this.obj59 = null;
                    }
                    break;
                case 60:
                    if(this.obj60 != null)
                    {
                        this.obj60VisibilityDeferredValue = this.obj60.Visibility;
                        this.obj60 = null;
                    }
                    break;
                case 62:
                    if(this.obj62 != null)
                    {
                        this.obj62SourceDeferredValue = this.obj62.Source;
                        this.obj62 = null;
                    }
                    break;
                case 63:
                    if(this.obj63 != null)
                    {
                        this.obj63VisibilityDeferredValue = this.obj63.Visibility;
                        this.obj63 = null;
                    }
                    break;
                case 64:
                    if(this.obj64 != null)
                    {
                        this.obj64NameDeferredValue = global::Microsoft.UI.Xaml.Automation.AutomationProperties.GetName(this.obj64);
                        this.obj64IsCheckedDeferredValue = this.obj64.IsChecked;
                        this.obj64ToolTipDeferredValue = global::Microsoft.UI.Xaml.Controls.ToolTipService.GetToolTip(this.obj64);
                        this.obj64VisibilityDeferredValue = this.obj64.Visibility;
                        this.obj64 = null;
                    }
                    break;
                case 65:
                    if(this.obj65 != null)
                    {
                        this.obj65NameDeferredValue = global::Microsoft.UI.Xaml.Automation.AutomationProperties.GetName(this.obj65);
                        this.obj65IsCheckedDeferredValue = this.obj65.IsChecked;
                        this.obj65ToolTipDeferredValue = global::Microsoft.UI.Xaml.Controls.ToolTipService.GetToolTip(this.obj65);
                        this.obj65VisibilityDeferredValue = this.obj65.Visibility;
                        this.obj65 = null;
                    }
                    break;
                case 66:
                    if(this.obj66 != null)
                    {
                        this.obj66NameDeferredValue = global::Microsoft.UI.Xaml.Automation.AutomationProperties.GetName(this.obj66);
                        this.obj66 = null;
                    }

                    // The FontIcon 74 is unloaded together with button 66.
                    DisconnectUnloadedObject(74);
                    break;
                case 68:
                    if(this.obj68 != null)
                    {
                        this.obj68TextDeferredValue = this.obj68.Text;
                        this.obj68ToolTipDeferredValue = global::Microsoft.UI.Xaml.Controls.ToolTipService.GetToolTip(this.obj68);
                        this.obj68 = null;
                    }
                    break;
                case 70:
                    if(this.obj70 != null)
                    {
                        this.obj70TextDeferredValue = this.obj70.Text;
                        this.obj70 = null;
                    }
                    break;
                case 71:
                    if(this.obj71 != null)
                    {
                        this.obj71SourceDeferredValue = this.obj71.Source;
                        this.obj71VisibilityDeferredValue = this.obj71.Visibility;
                        this.obj71 = null;
                    }
                    break;
                case 72:
                    if(this.obj72 != null)
                    {
                        this.obj72VisibilityDeferredValue = this.obj72.Visibility;
                        this.obj72 = null;
                    }
                    break;
                case 73:
                    if(this.obj73 != null)
                    {
                        this.obj73VisibilityDeferredValue = this.obj73.Visibility;
                        this.obj73 = null;
                    }
                    break;
                case 74:
                    if(this.obj74 != null)
                    {
                        this.obj74ToolTipDeferredValue = global::Microsoft.UI.Xaml.Controls.ToolTipService.GetToolTip(this.obj74);
                        this.obj74 = null;
                    }
                    break;
                case 76:
                    if(this.obj76 != null)
                    {
                        this.obj76CommandDeferredValue = this.obj76.Command;
                        this.obj76 = null;
                    }
                    break;
                case 77:
                    if(this.obj77 != null)
                    {
                        this.obj77CommandDeferredValue = this.obj77.Command;
                        this.obj77VisibilityDeferredValue = this.obj77.Visibility;
                        this.obj77 = null;
                    }
                    break;
                case 78:
                    if(this.obj78 != null)
                    {
                        this.obj78CommandDeferredValue = this.obj78.Command;
                        this.obj78VisibilityDeferredValue = this.obj78.Visibility;
                        this.obj78 = null;
                    }
                    break;
                case 79:
                    if(this.obj79 != null)
                    {
                        this.obj79CommandDeferredValue = this.obj79.Command;
                        this.obj79VisibilityDeferredValue = this.obj79.Visibility;
                        this.obj79 = null;
                    }
                    break;
                case 80:
                    if(this.obj80 != null)
                    {
                        this.obj80CommandDeferredValue = this.obj80.Command;
                        this.obj80VisibilityDeferredValue = this.obj80.Visibility;
                        this.obj80 = null;
                    }
                    break;
                case 81:
                    if(this.obj81 != null)
                    {
                        this.obj81CommandDeferredValue = this.obj81.Command;
                        this.obj81VisibilityDeferredValue = this.obj81.Visibility;
                        this.obj81 = null;
                    }
                    break;
                // Unlike Connect, an unknown id here throws ArgumentException.
                default:
                    throw new global::System.ArgumentException("Invalid connectionId.");
                }
            }

            /// <summary>
            /// Returns true when a non-null root is installed. A false result tells
            /// DataContextChangedHandler to skip Update; ProcessBindings ignores the result.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                // Listeners are released even for a null root, so nothing stays subscribed to the
                // previous item.
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    // The new root is cast to ProfileItemViewModel through the WinRT As extension
                    // before being stored.
                    dataRoot = global::WinRT.CastExtensions.As<ProfileItemViewModel>(newDataRoot);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Must be called before the first LookupConverter call, which reads this weak
            /// reference to find the resource dictionary.
            /// </summary>
            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
            {
                this.converterLookupRoot = new global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }

            /// <summary>
            /// Resolves a converter by key: the root element's resources are checked first, then
            /// application-wide resources.
            /// </summary>
            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
                // The first call caches the root's Resources and clears the weak reference, so
                // later lookups use the cached dictionary.
                if (this.localResources == null)
                {
                    this.converterLookupRoot.TryGetTarget(out global::Microsoft.UI.Xaml.FrameworkElement rootElement);
                    this.localResources = rootElement.Resources;
                    this.converterLookupRoot = null;
                }
                // Example: for a key present only in application resources, ContainsKey on the
                // local dictionary is false, so the value comes from Application.Current.Resources
                // and is cast to IValueConverter.
                return (global::Microsoft.UI.Xaml.Data.IValueConverter)(this.localResources.ContainsKey(key) ? this.localResources[key] : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
            }

            /// <summary>
            /// Central push from the view model to the controls. Each property group runs only when
            /// the phase mask shares a bit with its filter. Groups whose filter includes
            /// DATA_CHANGED also refresh on a data-changed pass; the others run only on full or
            /// phase-0 passes.
            /// </summary>
            private void Update_(global::ZALSAREL.App.Extensions.Profiles.ProfileItemViewModel obj, int phase)
            {
                // Child listeners are moved to the new object before any values are read, so later
                // property changes on this item are tracked.
                this.bindingsTracking.UpdateChildListeners_(obj);
                if(obj != null)
                {
                    // AutomationId is not refreshed on a DATA_CHANGED pass, only on full or
                    // phase-0 updates.
                    if((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_AutomationId((global::System.String) obj.AutomationId, phase);

                    }
                    // Name is refreshed on DATA_CHANGED passes too. Update_Name applies its own
                    // phase filter to decide which target controls it touches.
                    if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_Name((global::System.String) obj.Name, phase);

                    }
                    // The navigation command and both cover properties are set only on full or
                    // phase-0 passes.
                    if((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_NavigateToGamePageCommand((global::CommunityToolkit.Mvvm.Input.IRelayCommand) obj.NavigateToGamePageCommand, phase);

                        Update_CoverAsset((global::Microsoft.UI.Xaml.Media.ImageSource) obj.CoverAsset, phase);

                        Update_CoverAssetPresent((global::System.Boolean) obj.CoverAssetPresent, phase);

                    }
                    // These visibility, tooltip and favorite values also refresh on DATA_CHANGED,
                    // so they can follow changes to the view model.
                    if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_IsHidden((global::System.Boolean) obj.IsHidden, phase);

                        Update_FavoriteToolTipText((global::System.String) obj.FavoriteToolTipText, phase);

                        Update_IsFavorite((global::System.Boolean) obj.IsFavorite, phase);

                        Update_ProfileFlyoutButtonTooltipText((global::System.String) obj.ProfileFlyoutButtonTooltipText, phase);

                        Update_CategoryTagsLocalized((global::System.String) obj.CategoryTagsLocalized, phase);

                    }
                    // IconImage is set only on full or phase-0 passes.
                    if((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_IconImage((global::Microsoft.UI.Xaml.Media.ImageSource) obj.IconImage, phase);

                    }
                    // Enabled state, the profile commands and IsScannedProfile refresh on
                    // DATA_CHANGED passes as well.
                    if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_IsProfileEnabled((global::System.Boolean) obj.IsProfileEnabled, phase);

                        Update_ShowRenameProfileDialogCommand((global::CommunityToolkit.Mvvm.Input.IRelayCommand) obj.ShowRenameProfileDialogCommand, phase);

                        Update_DisableProfileCommand((global::CommunityToolkit.Mvvm.Input.IRelayCommand) obj.DisableProfileCommand, phase);

                        Update_EnableProfileCommand((global::CommunityToolkit.Mvvm.Input.IRelayCommand) obj.EnableProfileCommand, phase);

                        Update_HideProfileCommand((global::CommunityToolkit.Mvvm.Input.IRelayCommand) obj.HideProfileCommand, phase);

                        Update_ShowProfileCommand((global::CommunityToolkit.Mvvm.Input.IRelayCommand) obj.ShowProfileCommand, phase);

                        Update_RemoveProfileCommand((global::CommunityToolkit.Mvvm.Input.IRelayCommand) obj.RemoveProfileCommand, phase);
                        Update_IsScannedProfile((global::System.Boolean) obj.IsScannedProfile, phase);
                    }
                }
                else
                {
                    // With a null item, only the IsHidden fallback runs; every other control keeps
                    // its last value.
                    if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        UpdateFallback_IsHidden(phase);
                    }
                }
            }
            /// <summary>
            /// Sets the button's automation id, or caches the value when button 53 is not
            /// connected, so Connect(53) can apply it later.
            /// </summary>
            private void Update_AutomationId(global::System.String obj, int phase)
            {
                if((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if(this.obj53 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_AutomationId(this.obj53, obj, null);
                    }
                    else
                    {
                        this.obj53AutomationIdDeferredValue = obj;
                    }
                }
            }

            /// <summary>
            /// Name drives three targets: the text of TextBlock 68, the tooltip of TextBlock 68,
            /// and the automation name of button 53.
            /// </summary>
            private void Update_Name(global::System.String obj, int phase)
            {
                // On a DATA_CHANGED pass, only the TextBlock text and tooltip are refreshed with
                // the new name.
                if((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if(this.obj68 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj68, obj, null);
                    }
                    else
                    {
                        this.obj68TextDeferredValue = obj;
                    }

                    if(this.obj68 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj68, obj, null);
                    }
                    else
                    {
                        this.obj68ToolTipDeferredValue = obj;
                    }
                }
                // Button 53's automation name follows the name only on full or phase-0 passes, so
                // a data-changed rename leaves it as it was.
                if((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if(this.obj53 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj53, obj, null);
                    }
                    else
                    {
                        this.obj53NameDeferredValue = obj;
                    }
                }
            }

            /// <summary>
            /// Binds the item's navigation command to button 53, or caches it until the button
            /// connects.
            /// </summary>
            private void Update_NavigateToGamePageCommand(global::CommunityToolkit.Mvvm.Input.IRelayCommand obj, int phase)
            {
                if((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if(this.obj53 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ButtonBase_Command(this.obj53, obj, null);
                    }
                    else
                    {
                        this.obj53CommandDeferredValue = obj;
                    }
                }
            }

            /// <summary>
            /// The same ImageSource goes to two images, 59 and 62. Each target is cached
            /// independently when it is not connected.
            /// </summary>
            private void Update_CoverAsset(global::Microsoft.UI.Xaml.Media.ImageSource obj, int phase)
            {
                if((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if(this.obj59 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Image_Source(this.obj59, obj, null);
                    }
                    else
                    {
                        this.obj59SourceDeferredValue = obj;
                    }

                    // Image 62 is handled separately from 59, so one can be connected while the
                    // other only holds a cached value.
                    if(this.obj62 != null)
                    {
                        global::ZALSAREL.App.Extensions.Profiles.ProfilesPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Image_Source(this.obj62, obj, null);
                    }
                    else
                    {
                        this.obj62SourceDeferredValue = obj;
                    }
                }
            }
        }
    }
}
