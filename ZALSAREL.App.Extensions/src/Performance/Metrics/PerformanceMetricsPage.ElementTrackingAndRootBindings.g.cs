namespace ZALSAREL.App.Extensions.Performance.Metrics;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using ZALSAREL.App.Controls;
using ZALSAREL.App.Extensions.Performance;
using Microsoft.UI;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using WinRT;

/// <summary>
/// Page showing preview of metrics you can show on the overlay.
/// </summary>
public sealed partial class PerformanceMetricsPage
{
    private partial class PerformanceMetricsPage_obj84_Bindings :
        global::Microsoft.UI.Xaml.IDataTemplateExtension,
        global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
        global::Microsoft.UI.Xaml.Markup.IComponentConnector,
        IPerformanceMetricsPage_Bindings
    {
        // Update methods for each path node used in binding steps.
        private void Update_MetricDescriptionTooltip(string obj, int phase)
        {
            // This runs for phase 0, for a full unphased update, or for a change notification. A
            // notification passes DATA_CHANGED alone, and 0x40000000 & 0xC0000001 is nonzero, so
            // the tooltip is refreshed.
            if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
            {
                if (obj100 is not null)
                {
                    XamlBindingSetters.Set_ZALSAREL_App_Controls_QuestionMarkToolTip_ToolTipText(obj100, obj, null);
                }
                else
                {
                    // While obj100 is null, the latest text is kept in a deferred field so it is
                    // not lost.
                    obj100ToolTipTextDeferredValue = obj;
                }

                // Convert 'MetricDescriptionTooltip' to 'MetricDescriptionTooltipVisibility'
                if (obj100 is not null)
                {
                    // Visibility is derived from the same description string through the
                    // StringToVisibilityConverter resource, which is looked up by key on every
                    // update.
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj100, (global::Microsoft.UI.Xaml.Visibility)LookupConverter("StringToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                }
                else
                {
                    obj100VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)LookupConverter("StringToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null);
                }

                // obj102 receives the same text and visibility as obj100.
                if (obj102 is not null)
                {
                    XamlBindingSetters.Set_ZALSAREL_App_Controls_QuestionMarkToolTip_ToolTipText(obj102, obj, null);
                }
                else
                {
                    obj102ToolTipTextDeferredValue = obj;
                }

                // Convert 'MetricDescriptionTooltip' to 'MetricDescriptionTooltipVisibility'
                if (obj102 is not null)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj102, (global::Microsoft.UI.Xaml.Visibility)LookupConverter("StringToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
                }
                else
                {
                    obj102VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)LookupConverter("StringToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null);
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2608")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private class PerformanceMetricsPage_obj84_BindingsTracking
        {
            /// <summary>
            /// The view model's PropertyChanged event holds this tracking object through its
            /// handler. Holding the bindings object weakly means that subscription does not keep
            /// the bindings object alive.
            /// </summary>
            private global::System.WeakReference<PerformanceMetricsPage_obj84_Bindings> weakRefToBindingObj;

            public PerformanceMetricsPage_obj84_BindingsTracking(PerformanceMetricsPage_obj84_Bindings obj)
            {
                weakRefToBindingObj = new global::System.WeakReference<PerformanceMetricsPage_obj84_Bindings>(obj);
            }

            public PerformanceMetricsPage_obj84_Bindings TryGetBindingObject()
            {
                PerformanceMetricsPage_obj84_Bindings bindingObject = null;
                if (weakRefToBindingObj != null)
                {
                    weakRefToBindingObj.TryGetTarget(out bindingObject);
                    // The bindings object has been collected. Dropping the reference makes every
                    // later call return null at once.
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
            }

            public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                PerformanceMetricsPage_obj84_Bindings bindings = TryGetBindingObject();
                if (bindings != null)
                {
                    string propName = e.PropertyName;
                    // A sender of any other type leaves typedSender null, and then no binding is
                    // updated.
                    PerformanceMetricsElementViewModel typedSender = sender as PerformanceMetricsElementViewModel;

                    // A null or empty property name means every property may have changed, so all
                    // five bound values are refreshed.
                    if (string.IsNullOrEmpty(propName))
                    {
                        if (typedSender != null)
                        {
                            bindings.Update_IsGraphDisabled(typedSender.IsGraphDisabled, DATA_CHANGED);
                            bindings.Update_ValueTooltipString(typedSender.ValueTooltipString, DATA_CHANGED);
                            bindings.Update_Value(typedSender.Value, DATA_CHANGED);
                            bindings.Update_IsGraphEnabled(typedSender.IsGraphEnabled, DATA_CHANGED);
                            bindings.Update_MetricDescriptionTooltip(typedSender.MetricDescriptionTooltip, DATA_CHANGED);
                        }
                    }
                    else
                    {
                        // Property names are matched as literal strings. Renaming a view model
                        // property without updating its case here stops its updates with no error,
                        // and unknown names are ignored.
                        switch (propName)
                        {
                            case "IsGraphDisabled":
                                if (typedSender != null)
                                {
                                    bindings.Update_IsGraphDisabled(typedSender.IsGraphDisabled, DATA_CHANGED);
                                }
                                break;
                            case "ValueTooltipString":
                                if (typedSender != null)
                                {
                                    bindings.Update_ValueTooltipString(typedSender.ValueTooltipString, DATA_CHANGED);
                                }
                                break;
                            case "Value":
                                if (typedSender != null)
                                {
                                    bindings.Update_Value(typedSender.Value, DATA_CHANGED);
                                }
                                break;
                            case "IsGraphEnabled":
                                if (typedSender != null)
                                {
                                    bindings.Update_IsGraphEnabled(typedSender.IsGraphEnabled, DATA_CHANGED);
                                }
                                break;
                            case "MetricDescriptionTooltip":
                                if (typedSender != null)
                                {
                                    bindings.Update_MetricDescriptionTooltip(typedSender.MetricDescriptionTooltip, DATA_CHANGED);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            public void UpdateChildListeners_(PerformanceMetricsElementViewModel obj)
            {
                PerformanceMetricsPage_obj84_Bindings bindings = TryGetBindingObject();
                if (bindings != null)
                {
                    // The old root is unsubscribed before the new one is subscribed, so a root
                    // never gets the handler twice. Passing null only detaches.
                    if (bindings.dataRoot != null)
                    {
                        // The cast is unchecked, so dataRoot must implement INotifyPropertyChanged
                        // or this throws InvalidCastException.
                        global::System.ComponentModel.INotifyPropertyChanged notifyPropertyChanged = (global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot;
                        notifyPropertyChanged.PropertyChanged -= PropertyChanged_;
                    }

                    if (obj != null)
                    {
                        bindings.dataRoot = obj;
                        global::System.ComponentModel.INotifyPropertyChanged notifyPropertyChanged = (global::System.ComponentModel.INotifyPropertyChanged)obj;
                        notifyPropertyChanged.PropertyChanged += PropertyChanged_;
                    }
                }
            }
        }
    }

    /// <summary>
    /// PerformanceMetricsPage_obj1_Bindings
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2608")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private partial class PerformanceMetricsPage_obj1_Bindings :
        global::Microsoft.UI.Xaml.Markup.IComponentConnector,
        IPerformanceMetricsPage_Bindings
    {
        private global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage dataRoot;
        private bool initialized = false;
        /// <summary>
        /// Flags use the top bits so they stay clear of phase numbers in the low bits. NOT_PHASED
        /// is 1 &lt;&lt; 31, which is int.MinValue (0x80000000), and DATA_CHANGED is 1 &lt;&lt; 30
        /// (0x40000000). The mask (1 &lt;&lt; 0) | NOT_PHASED | DATA_CHANGED is therefore
        /// 0xC0000001.
        /// </summary>
        private const int NOT_PHASED = (1 << 31);
        private const int DATA_CHANGED = (1 << 30);

        // Fields for each control that has bindings.
        private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
        private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot;

        private global::ZALSAREL.App.Extensions.Performance.PerformanceAdaptersPane obj39;
        private global::Microsoft.UI.Xaml.Controls.ToggleSplitButton obj43;
        private global::Microsoft.UI.Xaml.Controls.RadioButtons obj44;
        private global::ZALSAREL.App.Controls.IconRadioButton obj45;
        private global::ZALSAREL.App.Controls.IconRadioButton obj46;
        private global::Microsoft.UI.Xaml.Controls.ItemsControl obj47;
        private global::Microsoft.UI.Xaml.Shapes.Rectangle obj48;
        private global::Microsoft.UI.Xaml.Controls.ItemsControl obj49;
        private global::Microsoft.UI.Xaml.Shapes.Rectangle obj50;
        private global::Microsoft.UI.Xaml.Controls.ItemsControl obj51;
        private global::Microsoft.UI.Xaml.Controls.Button obj52;
        private global::Microsoft.UI.Xaml.Controls.Button obj59;
        private global::Microsoft.UI.Xaml.Controls.ComboBox obj61;
        private global::Microsoft.UI.Xaml.Controls.StackPanel obj62;
        private global::Microsoft.UI.Xaml.Controls.TextBlock obj63;
        private global::Microsoft.UI.Xaml.Controls.Grid obj64;
        /// <summary>
        /// UpdateUnloadedElement reads this flag to decide whether element 64 is realized with
        /// FindName or removed with UnloadObject. The other LoadDeferredValue fields play the same
        /// role for their elements.
        /// </summary>
        private bool obj64LoadDeferredValue;
        private global::Microsoft.UI.Xaml.Controls.Grid obj65;
        private bool obj65LoadDeferredValue;
        private global::Microsoft.UI.Xaml.Controls.StackPanel obj66;
        private global::Microsoft.UI.Xaml.Visibility obj66VisibilityDeferredValue;
        private global::Microsoft.UI.Xaml.Controls.GridView obj67;
        private bool obj67LoadDeferredValue;
        private object obj67ItemsSourceDeferredValue;
        private global::Microsoft.UI.Xaml.Controls.ListView obj68;
        private bool obj68LoadDeferredValue;
        private object obj68ItemsSourceDeferredValue;
        private global::Microsoft.UI.Xaml.Controls.ContentDialog obj69;
        private object obj69DataContextDeferredValue;

        /// <summary>
        /// Connection ids whose x:Load state must be applied after the current update;
        /// CompleteUpdate drains them. Only 64, 65, 67 and 68 are valid here, because
        /// UpdateUnloadedElement throws for any other id.
        /// </summary>
        private global::System.Collections.Generic.Queue<int> UnloadedElementsToUpdate = new global::System.Collections.Generic.Queue<int>();
        private PerformanceMetricsPage_obj1_BindingsTracking bindingsTracking;

        public PerformanceMetricsPage_obj1_Bindings()
        {
            bindingsTracking = new PerformanceMetricsPage_obj1_BindingsTracking(this);
        }

        // IComponentConnector impl for code-behind 'Connect' method.
        // Processes 'x:Name' and 'x:Bind' markup.
        public void Connect(int connectionId, object target)
        {
            switch(connectionId)
            {
                case 39:
                    this.obj39 = target.As<global::ZALSAREL.App.Extensions.Performance.PerformanceAdaptersPane>();
                    break;
                case 43:
                    this.obj43 = target.As<global::Microsoft.UI.Xaml.Controls.ToggleSplitButton>();
                    // Only controls 43, 44 and 61 register two-way listeners; the other
                    // connections just store the element.
                    bindingsTracking.RegisterTwoWayListener_43(this.obj43);
                    break;
                case 44:
                    this.obj44 = target.As<global::Microsoft.UI.Xaml.Controls.RadioButtons>();
                    bindingsTracking.RegisterTwoWayListener_44(this.obj44);
                    break;
                case 45:
                    this.obj45 = target.As<global::ZALSAREL.App.Controls.IconRadioButton>();
                    break;
                case 46:
                    this.obj46 = target.As<global::ZALSAREL.App.Controls.IconRadioButton>();
                    break;
                case 47:
                    this.obj47 = target.As<global::Microsoft.UI.Xaml.Controls.ItemsControl>();
                    break;
                case 48:
                    this.obj48 = target.As<global::Microsoft.UI.Xaml.Shapes.Rectangle>();
                    break;
                case 49:
                    this.obj49 = target.As<global::Microsoft.UI.Xaml.Controls.ItemsControl>();
                    break;
                case 50:
                    this.obj50 = target.As<global::Microsoft.UI.Xaml.Shapes.Rectangle>();
                    break;
                case 51:
                    this.obj51 = target.As<global::Microsoft.UI.Xaml.Controls.ItemsControl>();
                    break;
                case 52:
                    this.obj52 = target.As<global::Microsoft.UI.Xaml.Controls.Button>();
                    break;
                case 59:
                    this.obj59 = target.As<global::Microsoft.UI.Xaml.Controls.Button>();
                    break;
                case 61:
                    this.obj61 = target.As<global::Microsoft.UI.Xaml.Controls.ComboBox>();
                    bindingsTracking.RegisterTwoWayListener_61(this.obj61);
                    break;
                case 62:
                    this.obj62 = target.As<global::Microsoft.UI.Xaml.Controls.StackPanel>();
                    break;
                case 63:
                    this.obj63 = target.As<global::Microsoft.UI.Xaml.Controls.TextBlock>();
                    break;
                case 64:
                    this.obj64 = target.As<global::Microsoft.UI.Xaml.Controls.Grid>();
                    // When this grid is realized, the load state of its child lists 67 and 68 must
                    // be applied again. The Contains check keeps each id in the queue at most
                    // once.
                    if (!UnloadedElementsToUpdate.Contains(67))
                    {
                        UnloadedElementsToUpdate.Enqueue(67);
                    }
                    if (!UnloadedElementsToUpdate.Contains(68))
                    {
                        UnloadedElementsToUpdate.Enqueue(68);
                    }
                    break;
                case 65:
                    this.obj65 = target.As<global::Microsoft.UI.Xaml.Controls.Grid>();
                    break;
                case 66:
                    this.obj66 = target.As<global::Microsoft.UI.Xaml.Controls.StackPanel>();
                    if (this.obj66 != null)
                    {
                        // Applies the visibility saved while the panel was disconnected, so a
                        // reload shows the last state.
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj66, this.obj66VisibilityDeferredValue);
                    }
                    break;
                case 67:
                    this.obj67 = target.As<global::Microsoft.UI.Xaml.Controls.GridView>();
                    if (this.obj67 != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj67, this.obj67ItemsSourceDeferredValue, null);
                    }
                    break;
                case 68:
                    this.obj68 = target.As<global::Microsoft.UI.Xaml.Controls.ListView>();
                    if (this.obj68 != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj68, this.obj68ItemsSourceDeferredValue, null);
                    }
                    break;
                case 69:
                    this.obj69 = target.As<global::Microsoft.UI.Xaml.Controls.ContentDialog>();
                    if (this.obj69 != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_DataContext(this.obj69, this.obj69DataContextDeferredValue, null);
                    }
                    break;
                default:
                    break;
            }
        }

        // IComponentConnector impl for code-behind 'GetBindingConnector' method
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2608")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
        {
            return null;
        }

        /// <summary>
        // Initialize (always called on the UI thread).
        /// </summary>
        public void Initialize()
        {
            // The full update runs only once. Later calls do nothing until StopTracking clears
            // initialized.
            if (!this.initialized)
            {
                Update();
            }
        }

        /// <summary>
        // Update (always called on the UI thread).
        /// </summary>
        public void Update()
        {
            Update_(this.dataRoot, NOT_PHASED);
            // This is set only after Update_ returns, so an exception during the update leaves the
            // bindings uninitialized and the next Initialize tries again.
            this.initialized = true;
        }

        /// <summary>
        /// StopTracking.
        /// </summary>
        public void StopTracking()
        {
            bindingsTracking.ReleaseAllListeners();
            // After this, the next Initialize performs a full update again.
            this.initialized = false;
        }

        /// <summary>
        // DisconnectUnloadedObject.
        /// </summary>
        public void DisconnectUnloadedObject(int connectionId)
        {
            // Only ids 64 to 69 are accepted; any other id throws ArgumentException. Disconnecting
            // 64 also disconnects 66 through 69, while 65 has no children to release.
            switch(connectionId)
            {
                case 64:
                    if (this.obj64 != null)
                    {
                        this.obj64 = null;
                    }
                    // Release binding objects for any nested phase binding chidren
                    DisconnectUnloadedObject(66);
                    DisconnectUnloadedObject(67);
                    DisconnectUnloadedObject(68);
                    DisconnectUnloadedObject(69);
                    break;
                case 65:
                    if (this.obj65 != null)
                    {
                        this.obj65 = null;
                    }
                    break;
                case 66:
                    if (this.obj66 != null)
                    {
                        // The current value is saved before the reference is dropped, so Connect
                        // can restore it from the deferred field when the element is connected
                        // again.
                        this.obj66VisibilityDeferredValue = this.obj66.Visibility;
                        this.obj66 = null;
                    }
                    break;
                case 67:
                    if (this.obj67 != null)
                    {
                        this.obj67ItemsSourceDeferredValue = this.obj67.ItemsSource;
                        this.obj67 = null;
                    }
                    break;
                case 68:
                    if (this.obj68 != null)
                    {
                        this.obj68ItemsSourceDeferredValue = this.obj68.ItemsSource;
                        this.obj68 = null;
                    }
                    break;
                case 69:
                    if (this.obj69 != null)
                    {
                        this.obj69DataContextDeferredValue = this.obj69.DataContext;
                        this.obj69 = null;
                    }
                    break;
                default:
                    // Only ids 64 to 69 are valid here; any other id throws rather than being
                    // ignored.
                    throw new global::System.ArgumentException("Invalid connectionId.");
            }
        }

        private void UpdateUnloadedElement(int connectionId)
        {
            switch(connectionId)
            {
                case 64:
                // FindName on the x:Name realizes the deferred element and connects its named
                // children. When the load flag is false, the element is unloaded instead.
                if (this.obj64LoadDeferredValue)
                {
                    // Connect all its children who are also x:Name'd, setup x:Binds and Events.
                    this.dataRoot.FindName("ContentGraphs");
                }
                else
                {
                    this.dataRoot.UnloadObject(this.obj64);
                }
                break;
                case 65:
                if (this.obj65LoadDeferredValue)
                {
                    // Connect all its children who are also x:Name'd, setup x:Binds and Events.
                    this.dataRoot.FindName("ContentStandby");
                }
                else
                {
                    this.dataRoot.UnloadObject(this.obj65);
                }
                break;
                case 67:
                if (this.obj67LoadDeferredValue)
                {
                    // Connect all its children who are also x:Name'd, setup x:Binds and Events.
                    this.dataRoot.FindName("GridGraphsGridView");
                }
                else
                {
                    this.dataRoot.UnloadObject(this.obj67);
                }
                break;
                case 68:
                if (this.obj68LoadDeferredValue)
                {
                    // Connect all its children who are also x:Name'd, setup x:Binds and Events.
                    this.dataRoot.FindName("ListView");
                }
                else
                {
                    this.dataRoot.UnloadObject(this.obj68);
                }
                break;
                default:
                    // Ids 66 and 69 have no load flag and must never be queued, since they would
                    // throw here.
                    throw new global::System.ArgumentException("Invalid connectionId.");
            }
        }

        public bool SetDataRoot(object newDataRoot)
        {
            // Listeners are released even when the new root is null. In that case dataRoot keeps
            // its previous value and false is returned.
            bindingsTracking.ReleaseAllListeners();
            if (newDataRoot != null)
            {
                this.dataRoot = newDataRoot.As<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage>();
                return true;
            }
            return false;
        }

        // IComponentConnector code-behind 'Activated' method for events with phased realization.
        public void Activated(object obj, global::Microsoft.UI.Xaml.WindowActivatedEventArgs data)
        {
            // Activated and Loading both go through Initialize, so whichever comes first performs
            // the single full update.
            Initialize();
        }

        // IComponentConnector code-behind 'Loading' method for events with phased realization.
        public void Loading(global::Microsoft.UI.Xaml.FrameworkElement src, object data)
        {
            Initialize();
        }

        // IFrameworkElement impl to set converter lookup root
        public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
        {
            // Held weakly and only until the first LookupConverter call, which replaces it with
            // the cached Resources.
            converterLookupRoot = new global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
        }

        public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
        {
            // The first lookup copies the lookup root's Resources into a cache and drops the weak
            // reference. SetConverterLookupRoot must therefore have been called before the first
            // converter is needed, and later lookups use only the cache.
            if (this.localResources is null)
            {
                global::Microsoft.UI.Xaml.FrameworkElement instance;
                this.converterLookupRoot.TryGetTarget(out instance);
                this.localResources = instance.Resources;
                this.converterLookupRoot = null;
            }
            // A key in the page-level resources shadows one of the same name in
            // Application.Current.Resources.
            return (global::Microsoft.UI.Xaml.Data.IValueConverter)(localResources.ContainsKey(key) ? localResources[key] : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
        }

        private void CompleteUpdate(int phase)
        {
            // The loop re-reads Count on every pass, so ids enqueued while the queue drains are
            // also handled. Realizing element 64 connects it, Connect(64) enqueues 67 and 68, and
            // this same loop then loads or unloads them.
            while (UnloadedElementsToUpdate.Count > 0)
            {
                UpdateUnloadedElement(UnloadedElementsToUpdate.Dequeue());
            }
        }

        /// <summary>
        /// With a null page, fallback values are applied instead of reading ViewModel.
        /// </summary>
        private void Update_(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage obj, int phase)
        {
            if(obj is not null)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Update_ViewModel(obj.ViewModel, phase);
                }
            }else{
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    UpdateFallback_ViewModel(phase);
                }
            }
            // Queued load and unload work runs after every update, including one with a null page.
            CompleteUpdate(phase);
        }

        private void Update_ViewModel(PerformanceMetricsViewModel obj, int phase)
        {
            this.bindingsTracking.UpdateChildListeners_ViewModel(obj);
            if (obj is not null)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Update_ViewModel_Context(obj.Context, phase);
                    Update_ViewModel_MetricsOverlayState(obj.MetricsOverlayState, phase);
                    Update_ViewModel_IsOverlayFeatureEnabled(obj.IsOverlayFeatureEnabled, phase);
                    Update_ViewModel_GridModeSelectedIndex(obj.GridModeSelectedIndex, phase);
                    Update_ViewModel_GridViewButton(obj.GridViewButton, phase);
                    Update_ViewModel_ListViewButton(obj.ListViewButton, phase);
                    Update_ViewModel_Positions(obj.Positions, phase);
                    Update_ViewModel_IsDisplaySelectorVisible(obj.IsDisplaySelectorVisible, phase);
                    Update_ViewModel_Displays(obj.Displays, phase);
                    Update_ViewModel_HasMoreThanOneGpu(obj.HasMoreThanOneGpu, phase);
                    Update_ViewModel_Gpus(obj.Gpus, phase);
                    Update_ViewModel_MoreOptionsCommand(obj.MoreOptionsCommand, phase);
                    Update_ViewModel_SelectMetricsButton(obj.SelectMetricsButton, phase);
                    Update_ViewModel_OpenSelectMetricsDialogCommand(obj.OpenSelectMetricsDialogCommand, phase);
                    Update_ViewModel_ActiveProcessComboBoxName(obj.ActiveProcessComboBoxName, phase);
                }
                // GpuProcessList is left out of the DATA_CHANGED mask. With phase = DATA_CHANGED
                // (0x40000000), phase & (1 | NOT_PHASED) is 0, so the list is refreshed only in
                // phase 0 or in a full NOT_PHASED update.
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    Update_ViewModel_GpuProcessList(obj.GpuProcessList, phase);
                }
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    // In a phase-0 or full update these run after GpuProcessList, so the index is
                    // applied once the list has been set.
                    Update_ViewModel_ActiveProcessIndex(obj.ActiveProcessIndex, phase);
                    Update_ViewModel_ShowTrackedProcessName(obj.ShowTrackedProcessName, phase);
                    Update_ViewModel_TrackedProcessName(obj.TrackedProcessName, phase);
                    Update_ViewModel_IsNoMetricsSelected(obj.IsNoMetricsSelected, phase);
                    Update_ViewModel_IsGridMode(obj.IsGridMode, phase);
                    Update_ViewModel_Elements(obj.Elements, phase);
                    Update_ViewModel_IsListMode(obj.IsListMode, phase);
                }
            }else{
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    UpdateFallback_ViewModel_Context(phase);
                }
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    UpdateFallback_ViewModel_IsNoMetricsSelected(phase);
                }
            }
            // The dialog's DataContext follows ViewModel even when it is null. While the dialog is
            // not realized, the value is held in obj69DataContextDeferredValue and applied in
            // Connect(69).
            if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
            {
                if (this.obj69 is not null)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_DataContext(this.obj69, obj, null);
                }
                else
                {
                    this.obj69DataContextDeferredValue = obj;
                }
            }
        }

        private void Update_ViewModel_Context(PerformanceContext obj, int phase)
        {
            this.bindingsTracking.UpdateChildListeners_ViewModel_Context(obj);
            if (obj is not null)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Update_ViewModel_Context_SelectedAdapter(obj.SelectedAdapter, phase);
                }
            }else{
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    UpdateFallback_ViewModel_Context_SelectedAdapter(phase);
                }
            }
            if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
            {
                // The adapters pane receives Context even when it is null, so a cleared context is
                // passed on rather than kept.
                XamlBindingSetters.Set_ZALSAREL_App_Extensions_Performance_PerformanceAdaptersPane_Context(this.obj39, obj, null);
            }
        }

        private void Update_ViewModel_MetricsOverlayState(PerformanceMetricsOverlayState obj, int phase)
        {
            this.bindingsTracking.UpdateChildListeners_ViewModel_MetricsOverlayState(obj);
            if (obj is not null)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Update_ViewModel_MetricsOverlayState_IsOverlayEnabled(obj.IsOverlayEnabled, phase);
                }
            }
        }

        private void Update_ViewModel_MetricsOverlayState_IsOverlayEnabled(bool obj, int phase)
        {
            if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToggleSplitButton_IsChecked(this.obj43, obj);
            }
        }

        private void Update_ViewModel_IsOverlayFeatureEnabled(bool obj, int phase)
        {
            if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
            {
                // Convert 'IsOverlayFeatureEnabled' to 'Visibility'
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj43, (global::Microsoft.UI.Xaml.Visibility)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
            }
        }

        private void Update_ViewModel_GridModeSelectedIndex(int obj, int phase)
        {
            if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_RadioButtons_SelectedIndex(this.obj44, obj);
            }
        }

        private void Update_ViewModel_GridViewButton(string obj, int phase)
        {
            if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
            {
                // The same string serves as the automation name and the tooltip, so screen readers
                // and the hover text match.
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj45, obj, null);
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj45, obj, null);
            }
        }

        private void Update_ViewModel_ListViewButton(string obj, int phase)
        {
            if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(this.obj46, obj, null);
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj46, obj, null);
            }
        }

        private void Update_ViewModel_Positions(global::System.Collections.ObjectModel.ObservableCollection<MetricsOverlayFlyoutOption> obj, int phase)
        {
            this.bindingsTracking.UpdateChildListeners_ViewModel_Positions(obj);
            if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj47, obj, null);
            }
        }

        private void Update_ViewModel_IsDisplaySelectorVisible(bool obj, int phase)
        {
            if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
            {
                // Convert 'IsDisplaySelectorVisible' to 'Visible/Collapsed'
                Update_ViewModel_IsDisplaySelectorVisible_Cast_IsDisplaySelectorVisible_To_Visibility((obj == true) ? global::Microsoft.UI.Xaml.Visibility.Visible: global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
            }
        }

        private void Update_ViewModel_IsDisplaySelectorVisible_Cast_IsDisplaySelectorVisible_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
        {
            if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj48, obj);
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj49, obj);
            }
        }

        private void Update_ViewModel_Displays(global::System.Collections.ObjectModel.ObservableCollection<MetricsOverlayFlyoutOption> obj, int phase)
        {
            this.bindingsTracking.UpdateChildListeners_ViewModel_Displays(obj);
            if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj49, obj, null);
            }
        }

        /// <summary>
        /// The nullable value goes to the converter as it is, and obj50 and obj51 both get the same
        /// result.
        /// </summary>
        private void Update_ViewModel_HasMoreThanOneGpu(bool? obj, int phase)
        {
            if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
            {
                // Convert 'HasMoreThanOneGpu' to 'HasMoreThanOneGpuVisibility'
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj50, (global::Microsoft.UI.Xaml.Visibility)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
            }
            if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
            {
                // Convert 'HasMoreThanOneGpu' to 'HasMoreThanOneGpuVisibility'
                XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj51, (global::Microsoft.UI.Xaml.Visibility)LookupConverter("BoolToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
            }
        }

        private void Update_ViewModel_Gpus(global::System.Collections.ObjectModel.ObservableCollection<MetricsOverlayFlyoutOption> obj, int phase)
        {
            this.bindingsTracking.UpdateChildListeners_ViewModel_Gpus(obj);
            if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
            {
                XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj51, obj, null);
            }
        }
    }
}
