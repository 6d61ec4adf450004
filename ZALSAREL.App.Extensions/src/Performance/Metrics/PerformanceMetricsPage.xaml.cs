namespace ZALSAREL.App.Extensions.Performance.Metrics
{
    public sealed partial class PerformanceMetricsPage : global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPageT, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        /// <summary>
        /// A class to manage function bindings for deferred x:Bind evaluation events.
        /// </summary>
        private partial class PerformanceMetricsPage_obj35_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.IPerformanceMetricsPage_Bindings
        {
            /// <summary>
            /// A class to manage state for property:path changed handlers on the observed object.
            /// </summary>
            private partial class PerformanceMetricsPage_obj35_BindingsTracking
            {
                /// <summary>
                /// Property change event callback.
                /// </summary>
                /// <param name="sender">Source of property that changed.</param>
                /// <param name="e">Event data for this property change.</param>
                public void PropertyChanged_ElementSampler(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // Events that arrive after the bindings object has gone are dropped.
                    global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj35_Bindings bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                        string propName = e.PropertyName;
                        global::ZALSAREL.PerformanceMetrics.PerformanceMetricsElementSampler obj = sender as global::ZALSAREL.PerformanceMetrics.PerformanceMetricsElementSampler;
                        // By convention, an empty or null name means all properties may have
                        // changed. Multiplier is the only property observed, so it is re-read as
                        // for a named change.
                        if (string.IsNullOrEmpty(propName))
                        {
                            // Multiple properties on the object have changed, re-evaluate bindings that observe this instance for property changes.
                            if (obj != null)
                            {
                                // Multiplier is re-applied with DATA_CHANGED, so only that binding
                                // path refreshes.
                                bindingObj.Update_ElementSampler_Multiplier(obj.Multiplier, DATA_CHANGED);
                            }
                            return;
                        }
                        // Changes to other sampler properties are ignored.
                        if (propName == "Multiplier")
                        {
                            if (obj != null)
                            {
                                bindingObj.Update_ElementSampler_Multiplier(obj.Multiplier, DATA_CHANGED);
                            }
                            return;
                        }
                    }
                }

                /// <summary>
                /// Method that adds and removes property changed callbacks whenever child objects in the property
                /// binding path are changed.
                /// </summary>
                /// <param name="obj">The instance of the object that is the source of binding updates.</param>
                public void UpdateChildListeners_ElementSampler(global::ZALSAREL.PerformanceMetrics.PerformanceMetricsElementSampler obj)
                {
                    // This compares references. Subscriptions change only when a different sampler
                    // arrives, so the same instance is never subscribed twice.
                    if (obj != cache_ElementSampler)
                    {
                        if (cache_ElementSampler != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_ElementSampler).PropertyChanged -= new global::System.ComponentModel.PropertyChangedEventHandler(PropertyChanged_ElementSampler);
                            // The cache is cleared before a possible new sampler is stored. A null
                            // argument therefore leaves nothing subscribed.
                            cache_ElementSampler = null;
                        }
                        if (obj != null)
                        {
                            cache_ElementSampler = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += new global::System.ComponentModel.PropertyChangedEventHandler(PropertyChanged_ElementSampler);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A class to manage function bindings for deferred x:Bind evaluation events.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.PelveRio_App_ExtensionsVtableClasses.ZALSAREL_App_Extensions_Performance_Metrics_PerformanceMetricsPage_PerformanceMetricsPage_obj3_BindingsWinRTTypeDetails))]
        private class PerformanceMetricsPage_obj38_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.IPerformanceMetricsPage_Bindings
        {
            private global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel dataRoot;
            private bool initialized = false;
            /// <summary>
            /// NOT_PHASED is the sign bit, int.MinValue, and DATA_CHANGED is the next bit down.
            /// Each phase n is passed as 1 &lt;&lt; n, so phases must stay below 30 to keep their
            /// bits apart from these two flags. For example, phase 0 gives 1, and the widest mask
            /// NOT_PHASED | DATA_CHANGED | 1 is 0xC0000001.
            /// </summary>
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources = null;
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot;
            private bool removedDataContextHandler = false;
            private global::System.WeakReference obj38;

            /// <summary>
            /// PerformanceMetricsPage_obj38_Bindings
            /// </summary>
            public PerformanceMetricsPage_obj38_Bindings()
            {
            }

            /// <summary>
            /// Connect will be called for each object reference in the template after the top-level element is created.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 38:
                    { 
                        // A weak reference keeps the bindings object from holding the ellipse
                        // alive.
                        this.obj38 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Shapes.Ellipse>(target));
                    }
                    break;
                default:
                    break;
                }
            }

            /// <summary>
            /// Connect will be called for each object reference in the template after the top-level element is created.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                // This template has no nested binding connectors.
                return null;
            }

            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                // A null data context is ignored. Bindings keep the last non-null view model.
                if (SetDataRoot(args.NewValue)) { Update(); }
            }

            /// <summary>
            /// Method is called for each container in a repeated scenario, for newly created
            /// and recycled containers. If this is an x:Bind repeated scenario, the implementation
            /// of this function will call ProcessBindings on the instance of IPerformanceMetricsPage_Bindings interface,
            /// else the caller is ItemsControl scenario and the binding engine will
            /// get the next phase for this container from the returned args.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                // -1 tells the caller that no later phase is needed.
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }

            /// <summary>
            /// Method is called for by the binding engine to
            /// reset the pages on the template associated with this
            /// instance of IPerformanceMetricsPage_Bindings.
            /// </summary>
            public void ResetTemplate()
            {
                // Resetting the template does the same work as recycling a container.
                Recycle();
            }

            /// <summary>
            /// Method is called for each container in a repeated scenario, for newly created
            /// and recycled containers. If this is an x:Bind repeated scenario, the implementation
            /// of this function will call ProcessBindings on the instance of IPerformanceMetricsPage_Bindings interface,
            /// else the caller is ItemsControl scenario and the binding engine will
            /// get the next phase for this container from the returned args.
            /// </summary>
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {                nextPhase = -1;
                if (phase == 0)
                {
                    // Every binding in this template belongs to phase 0, so no further phase is
                    // requested.
                    nextPhase = -1;
                    SetDataRoot(item);
                    // In a repeated container, data arrives through ProcessBindings. The
                    // DataContextChanged handler is therefore detached once, on the first phase 0.
                    // The flag is set even when the element is gone, so the detach is tried only
                    // one time.
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        // obj38 is a weak reference. If the ellipse has been collected there is
                        // nothing to detach, and the step is skipped.
                        if (this.obj38.Target is global::Microsoft.UI.Xaml.Shapes.Ellipse element38)
                        {
                            element38.DataContextChanged -= new global::Windows.Foundation.TypedEventHandler<global::Microsoft.UI.Xaml.FrameworkElement, global::Microsoft.UI.Xaml.DataContextChangedEventArgs>(DataContextChangedHandler);
                        }
                    }
                    this.initialized = true;
                }
                // This turns the phase number into a single bit for the masks below. Phase 0 gives
                // 1 and phase 1 gives 2. Only bit 0 and NOT_PHASED match here, so calls for any
                // later phase change nothing.
                Update_(global::WinRT.CastExtensions.As<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel>(item), 1 << (int)phase);
            }

            /// <summary>
            /// Method is called for each container that is recycled.
            /// </summary>
            public void Recycle()
            {
            }

            /// <summary>
            /// Method is called when parent element is loaded.
            /// </summary>
            public void Initialize()
            {
                // A full update runs on load only if phase processing has not already done so.
                if (!this.initialized)
                {
                    Update();
                }
            }

            /// <summary>
            /// Update all bindings from the data root.
            /// </summary>
            public void Update()
            {
                // NOT_PHASED passes every mask, so this re-applies all bindings from the stored
                // root whatever phase they belong to.
                this.Update_(this.dataRoot, NOT_PHASED);
                initialized = true;
            }

            /// <summary>
            /// Stop tracking updates.
            /// </summary>
            public void StopTracking()
            {
            }

            /// <summary>
            /// Method to disconnect element references from the events identified in the element's Loading event.
            /// </summary>
            public void DisconnectUnloadedObject(int connectionId)
            {
                // No element in this template is loaded on demand, so every call to this method
                // throws.
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            /// <summary>
            /// Set the data root.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                if (newDataRoot != null)
                {
                    // As<T> requires the new data context to be an element view model.
                    this.dataRoot = global::WinRT.CastExtensions.As<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel>(newDataRoot);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Set the root element used for loading converter references.
            /// </summary>
            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
            {
                this.converterLookupRoot = new global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }

            /// <summary>
            /// Lookup resources from the application's resource dictionary by name.
            /// </summary>
            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
                // The resource dictionary is read from the lookup root once and cached. The root's
                // weak reference is then dropped, so every later lookup uses the cached
                // dictionary.
                if (localResources == null)
                {
                    converterLookupRoot.TryGetTarget(out global::Microsoft.UI.Xaml.FrameworkElement element);
                    localResources = element.Resources;
                    converterLookupRoot = null;
                }
                // A converter in the lookup root's resources takes precedence over one with the
                // same key in the application resources.
                return localResources.ContainsKey(key) ? (global::Microsoft.UI.Xaml.Data.IValueConverter)localResources[key] : (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Microsoft.UI.Xaml.Application.Current.Resources[key];
            }

            // Update methods for each path node used in binding steps.
            private void Update_(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel obj, int phase)
            {
                if (obj != null)
                {
                    // Only a full update or phase 0 reaches QueryElement. A null view model leaves
                    // the marker brushes unchanged.
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_QueryElement(obj.QueryElement, phase);
                    }
                }
            }
            private void Update_QueryElement(global::ZALSAREL.PerformanceMetrics.IPerformanceMetricsQueryElement obj, int phase)
            {
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_QueryElement_ProviderType(obj.ProviderType, phase);
                    }
                }
            }
            private void Update_QueryElement_ProviderType(global::ZALSAREL.PerformanceMetrics.PerformanceMetricsProviderType obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (this.obj38.Target is global::Microsoft.UI.Xaml.Shapes.Ellipse element38)
                    {
                        // One ProviderType value feeds both the Fill and the Stroke of the marker,
                        // through two different converters.
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Shapes_Shape_Fill(element38, (global::Microsoft.UI.Xaml.Media.Brush)LookupConverter("ProviderTypeToGraphFillBrushConverter").Convert(obj,typeof(global::Microsoft.UI.Xaml.Media.Brush),null, null), null);
                    }
                }
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (this.obj38.Target is global::Microsoft.UI.Xaml.Shapes.Ellipse element381)
                    {
                        // Keep this step in the same phase as Fill, so both brushes always come
                        // from the same ProviderType.
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Shapes_Shape_Stroke(element381, (global::Microsoft.UI.Xaml.Media.Brush)LookupConverter("ProviderTypeToGraphLineBrushConverter").Convert(obj,typeof(global::Microsoft.UI.Xaml.Media.Brush),null, null), null);
                    }
                }
            }
        }

        /// <summary>
        /// A class to manage function bindings for deferred x:Bind evaluation events.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.PelveRio_App_ExtensionsVtableClasses.ZALSAREL_App_Extensions_Performance_Metrics_PerformanceMetricsPage_PerformanceMetricsPage_obj3_BindingsWinRTTypeDetails))]
        private class PerformanceMetricsPage_obj54_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.IPerformanceMetricsPage_Bindings
        {
            private global::ZALSAREL.App.Extensions.Performance.Metrics.MetricsOverlayFlyoutOption dataRoot;
            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
            private bool removedDataContextHandler = false;
            private global::System.WeakReference obj54;
            private global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj54_Bindings.PerformanceMetricsPage_obj54_BindingsTracking bindingsTracking;

            /// <summary>
            /// PerformanceMetricsPage_obj54_Bindings
            /// </summary>
            public PerformanceMetricsPage_obj54_Bindings()
            {
                bindingsTracking = new global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj54_Bindings.PerformanceMetricsPage_obj54_BindingsTracking(this);
            }

            /// <summary>
            /// Connect will be called for each object reference in the template after the top-level element is created.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 54:
                    { 
                        // Weak for the same reason as the ellipse reference. The two-way listener
                        // is attached at once, so control changes are seen from creation on.
                        this.obj54 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::ZALSAREL.App.Controls.EnhancedRadioButton>(target));
                        this.bindingsTracking.RegisterTwoWayListener_54(obj54.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton);
                    }
                    break;
                default:
                    break;
                }
            }

            /// <summary>
            /// Connect will be called for each object reference in the template after the top-level element is created.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }

            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue)) { Update(); }
            }

            /// <summary>
            /// Method is called for each container in a repeated scenario, for newly created
            /// and recycled containers. If this is an x:Bind repeated scenario, the implementation
            /// of this function will call ProcessBindings on the instance of IPerformanceMetricsPage_Bindings interface,
            /// else the caller is ItemsControl scenario and the binding engine will
            /// get the next phase for this container from the returned args.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }

            /// <summary>
            /// Method is called for by the binding engine to
            /// reset the pages on the template associated with this
            /// instance of IPerformanceMetricsPage_Bindings.
            /// </summary>
            public void ResetTemplate()
            {
                Recycle();
            }

            /// <summary>
            /// Method is called for each container in a repeated scenario, for newly created
            /// and recycled containers. If this is an x:Bind repeated scenario, the implementation
            /// of this function will call ProcessBindings on the instance of IPerformanceMetricsPage_Bindings interface,
            /// else the caller is ItemsControl scenario and the binding engine will
            /// get the next phase for this container from the returned args.
            /// </summary>
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        if (this.obj54.Target is global::ZALSAREL.App.Controls.EnhancedRadioButton element54)
                        {
                            element54.DataContextChanged -= new global::Windows.Foundation.TypedEventHandler<global::Microsoft.UI.Xaml.FrameworkElement, global::Microsoft.UI.Xaml.DataContextChangedEventArgs>(DataContextChangedHandler);
                        }
                    }
                    this.initialized = true;
                }
                // The item is cast to the overlay option type before its properties are read.
                Update_(global::WinRT.CastExtensions.As<global::ZALSAREL.App.Extensions.Performance.Metrics.MetricsOverlayFlyoutOption>(item), 1 << (int)phase);
            }


            /// <summary>
            /// Method is called for each container that is recycled.
            /// </summary>
            public void Recycle()
            {
                // A recycled container drops its handler on the previous option. Otherwise that
                // item's IsSelected changes would keep setting this control.
                this.bindingsTracking.ReleaseAllListeners();
            }

            /// <summary>
            /// Method is called when parent element is loaded.
            /// </summary>
            public void Initialize()
            {
                if (!this.initialized)
                {
                    Update();
                }
            }

            /// <summary>
            /// Update all bindings from the data root.
            /// </summary>
            public void Update()
            {
                // A full update re-reads icon, selection and text, and marks the bindings
                // initialized. From then on, IsChecked changes are written back.
                this.Update_(this.dataRoot, NOT_PHASED);
                initialized = true;
            }

            /// <summary>
            /// Stop tracking updates.
            /// </summary>
            public void StopTracking()
            {
                // Clearing initialized as well stops control changes from reaching the option
                // until the next update.
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }

            /// <summary>
            /// Method to disconnect element references from the events identified in the element's Loading event.
            /// </summary>
            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            /// <summary>
            /// Set the data root.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                // Listeners on the old option are released before the root is replaced, so that
                // option stops pushing IsSelected into this control. A null value returns false
                // and keeps the previous root; DataContextChangedHandler then skips Update.
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::ZALSAREL.App.Extensions.Performance.Metrics.MetricsOverlayFlyoutOption>(newDataRoot);
                    return true;
                }
                return false;
            }

            // Update methods for each path node used in binding steps.
            private void Update_(global::ZALSAREL.App.Extensions.Performance.Metrics.MetricsOverlayFlyoutOption obj, int phase)
            {
                // This runs before the null check, so a null item still detaches the handler from
                // the previous root.
                this.bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_IconGeometry(obj.IconGeometry, phase);
                    }
                    // IsSelected is the only path that also accepts DATA_CHANGED. A
                    // property-change callback can therefore refresh IsChecked alone, without
                    // setting the icon and text again.
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_IsSelected(obj.IsSelected, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_Text(obj.Text, phase);
                    }
                }
            }
            private void Update_IconGeometry(global::Microsoft.UI.Xaml.Media.Geometry obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // The weak target is checked on every step, because the control may have been
                    // collected between updates.
                    if (this.obj54.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton != null)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_EnhancedRadioButton_IconGeometry(obj54.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton, obj, null);
                    }
                }
            }
            private void Update_IsSelected(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj54.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton != null)
                    {
                        // Setting IsChecked here also triggers the two-way callback. That callback
                        // then writes the same value back to IsSelected.
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(obj54.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton, obj, null);
                    }
                }
            }
            private void Update_Text(string obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (this.obj54.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton != null)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_EnhancedRadioButton_Text(obj54.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton, obj, null);
                    }
                }
                // The same Text value is shown both as the button text and as its tooltip.
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (this.obj54.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton != null)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(obj54.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton, obj, null);
                    }
                }
            }
            private void UpdateTwoWay_54_IsChecked()
            {
                if (this.initialized && this.dataRoot != null)
                {
                    // IsChecked is a nullable bool, and .Value reads it as a plain bool before it
                    // is stored in IsSelected. The initialized check keeps the control's own
                    // starting value from overwriting the option before the first full update or
                    // phase 0 has pushed IsSelected into the control. After StopTracking, control
                    // changes are not written back until Update or phase 0 runs again.
                    this.dataRoot.IsSelected = (bool)(this.obj54.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton).IsChecked.Value;
            }
            }

            /// <summary>
            /// A class to manage state for property:path changed handlers on the observed object.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private class PerformanceMetricsPage_obj54_BindingsTracking
            {
                private global::System.WeakReference<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj54_Bindings> weakRefToBindingObj;

                public PerformanceMetricsPage_obj54_BindingsTracking(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj54_Bindings obj) 
                {
                    // The tracking object holds its owner only weakly. The PropertyChanged
                    // handlers it attaches to options therefore do not keep the bindings object
                    // alive.
                    weakRefToBindingObj = new global::System.WeakReference<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj54_Bindings>(obj);
                }

                public global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj54_Bindings TryGetBindingObject()
                {
                    global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj54_Bindings bindingObject = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        // Once the bindings object has been collected, the weak reference is
                        // dropped and later calls return null at once. Clearing the field first
                        // also keeps the nested ReleaseAllListeners call from entering this branch
                        // again.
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
                    // Passing null detaches the handler and leaves the stored root unchanged.
                    UpdateChildListeners_(null);
                }

                /// <summary>
                /// Property change event callback.
                /// </summary>
                /// <param name="sender">Source of property that changed.</param>
                /// <param name="e">Event data for this property change.</param>
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj54_Bindings bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                        string propName = e.PropertyName;
                        global::ZALSAREL.App.Extensions.Performance.Metrics.MetricsOverlayFlyoutOption obj = sender as global::ZALSAREL.App.Extensions.Performance.Metrics.MetricsOverlayFlyoutOption;
                        // By INotifyPropertyChanged convention, a null or empty name means any
                        // property may have changed. IsSelected is the only property observed, so
                        // it is re-read exactly as for a named change.
                        if (string.IsNullOrEmpty(propName))
                        {
                            // Multiple properties on the object have changed, re-evaluate bindings that observe this instance for property changes.
                            if (obj != null)
                            {
                                // Passing only DATA_CHANGED refreshes just the IsSelected binding.
                                // The icon and text masks ignore that bit.
                                bindingObj.Update_IsSelected(obj.IsSelected, DATA_CHANGED);
                            }
                            return;
                        }
                        // Any other named property is ignored, because IsSelected is the only one
                        // bound both ways.
                        if (propName == "IsSelected")
                        {
                            if (obj != null)
                            {
                                bindingObj.Update_IsSelected(obj.IsSelected, DATA_CHANGED);
                            }
                            return;
                        }
                    }
                }

                /// <summary>
                /// Method that adds and removes property changed callbacks whenever child objects in the property
                /// binding path are changed.
                /// </summary>
                /// <param name="obj">The instance of the object that is the source of binding updates.</param>
                public void UpdateChildListeners_(global::ZALSAREL.App.Extensions.Performance.Metrics.MetricsOverlayFlyoutOption obj)
                {
                    global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj54_Bindings bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                        // Detaching from the current root before attaching leaves at most one
                        // handler on any option. A new delegate instance still removes the old
                        // one, because delegate equality compares target and method. A null
                        // argument only detaches and leaves dataRoot as it is.
                        if (bindingObj.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindingObj.dataRoot).PropertyChanged -= new global::System.ComponentModel.PropertyChangedEventHandler(PropertyChanged_);
                        }
                        if (obj != null)
                        {
                            // This is where the tracked root is set. Keep it next to the
                            // subscription, so that the root detached on the next call is the same
                            // one that was attached.
                            bindingObj.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += new global::System.ComponentModel.PropertyChangedEventHandler(PropertyChanged_);
                        }
                    }
                }

                public void RegisterTwoWayListener_54(global::ZALSAREL.App.Controls.EnhancedRadioButton sourceObject)
                {
                    // The callback fires when the control's IsChecked changes, and drives the
                    // control-to-option direction. The bindings object is looked up through the
                    // weak reference on each call, so it is never held alive by the control. If it
                    // has been collected, the change is ignored.
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, (sender, prop) =>
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj54_Bindings bindingObj = TryGetBindingObject();
                        if (bindingObj != null)
                        {
                            bindingObj.UpdateTwoWay_54_IsChecked();
                        }
                    });
                }
            }

        }

        /// <summary>
        /// A class to manage function bindings for deferred x:Bind evaluation events.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.PelveRio_App_ExtensionsVtableClasses.ZALSAREL_App_Extensions_Performance_Metrics_PerformanceMetricsPage_PerformanceMetricsPage_obj3_BindingsWinRTTypeDetails))]
        private partial class PerformanceMetricsPage_obj56_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.IPerformanceMetricsPage_Bindings
        {
            private global::ZALSAREL.App.Extensions.Performance.Metrics.MetricsOverlayFlyoutOption dataRoot;
            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
            private bool removedDataContextHandler = false;
            private global::System.WeakReference obj56;
            private global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj56_Bindings.PerformanceMetricsPage_obj56_BindingsTracking bindingsTracking;

            /// <summary>
            /// PerformanceMetricsPage_obj56_Bindings
            /// </summary>
            public PerformanceMetricsPage_obj56_Bindings()
            {
                bindingsTracking = new global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj56_Bindings.PerformanceMetricsPage_obj56_BindingsTracking(this);
            }

            /// <summary>
            /// Connect will be called for each object reference in the template after the top-level element is created.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 56:
                    { 
                        // The radio button is held weakly and its IsChecked listener is registered
                        // at connect time.
                        this.obj56 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::ZALSAREL.App.Controls.EnhancedRadioButton>(target));
                        this.bindingsTracking.RegisterTwoWayListener_56(obj56.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton);
                    }
                    break;
                default:
                    break;
                }
            }

            /// <summary>
            /// Connect will be called for each object reference in the template after the top-level element is created.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }

            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue)) { Update(); }
            }

            /// <summary>
            /// Method is called for each container in a repeated scenario, for newly created
            /// and recycled containers. If this is an x:Bind repeated scenario, the implementation
            /// of this function will call ProcessBindings on the instance of IPerformanceMetricsPage_Bindings interface,
            /// else the caller is ItemsControl scenario and the binding engine will
            /// get the next phase for this container from the returned args.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }

            /// <summary>
            /// Method is called for by the binding engine to
            /// reset the pages on the template associated with this
            /// instance of IPerformanceMetricsPage_Bindings.
            /// </summary>
            public void ResetTemplate()
            {
                Recycle();
            }

            /// <summary>
            /// Method is called for each container in a repeated scenario, for newly created
            /// and recycled containers. If this is an x:Bind repeated scenario, the implementation
            /// of this function will call ProcessBindings on the instance of IPerformanceMetricsPage_Bindings interface,
            /// else the caller is ItemsControl scenario and the binding engine will
            /// get the next phase for this container from the returned args.
            /// </summary>
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        if (this.obj56.Target is global::ZALSAREL.App.Controls.EnhancedRadioButton element56)
                        {
                            element56.DataContextChanged -= new global::Windows.Foundation.TypedEventHandler<global::Microsoft.UI.Xaml.FrameworkElement, global::Microsoft.UI.Xaml.DataContextChangedEventArgs>(DataContextChangedHandler);
                        }
                    }
                    this.initialized = true;
                }
                Update_(global::WinRT.CastExtensions.As<global::ZALSAREL.App.Extensions.Performance.Metrics.MetricsOverlayFlyoutOption>(item), 1 << (int)phase);
            }


            /// <summary>
            /// Method is called for each container that is recycled.
            /// </summary>
            public void Recycle()
            {
                this.bindingsTracking.ReleaseAllListeners();
            }

            /// <summary>
            /// Method is called when parent element is loaded.
            /// </summary>
            public void Initialize()
            {
                if (!this.initialized)
                {
                    Update();
                }
            }

            /// <summary>
            /// Update all bindings from the data root.
            /// </summary>
            public void Update()
            {
                this.Update_(this.dataRoot, NOT_PHASED);
                initialized = true;
            }

            /// <summary>
            /// Stop tracking updates.
            /// </summary>
            public void StopTracking()
            {
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }

            /// <summary>
            /// Method to disconnect element references from the events identified in the element's Loading event.
            /// </summary>
            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            /// <summary>
            /// Set the data root.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                // This releases listeners on the previous option before the root changes. A null
                // value returns false and leaves the old root in place.
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::ZALSAREL.App.Extensions.Performance.Metrics.MetricsOverlayFlyoutOption>(newDataRoot);
                    return true;
                }
                return false;
            }

            // Update methods for each path node used in binding steps.
            private void Update_(global::ZALSAREL.App.Extensions.Performance.Metrics.MetricsOverlayFlyoutOption obj, int phase)
            {
                // The listener swap runs even for a null item, so handlers on the earlier option
                // are detached first.
                this.bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_IconGeometry(obj.IconGeometry, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        Update_IsSelected(obj.IsSelected, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_Text(obj.Text, phase);
                    }
                }
            }
            private void Update_IconGeometry(global::Microsoft.UI.Xaml.Media.Geometry obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (this.obj56.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton != null)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_EnhancedRadioButton_IconGeometry(obj56.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton, obj, null);
                    }
                }
            }
            private void Update_IsSelected(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if (this.obj56.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton != null)
                    {
                        // This pushes IsSelected into the control. The registered IsChecked
                        // callback sees the change and writes the value back unchanged.
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(obj56.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton, obj, null);
                    }
                }
            }
            private void Update_Text(string obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (this.obj56.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton != null)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_EnhancedRadioButton_Text(obj56.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton, obj, null);
                    }
                }
                // Text also becomes the tooltip, so the two always match.
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (this.obj56.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton != null)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(obj56.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton, obj, null);
                    }
                }
            }
            private void UpdateTwoWay_56_IsChecked()
            {
                if (this.initialized && this.dataRoot != null)
                {
                    // This mirrors the write-back in the other overlay option binding. A control
                    // change reaches IsSelected only when initialized is set and a root exists.
                    // When the option then reports IsSelected, Update_IsSelected sets IsChecked to
                    // the value it already holds.
                    this.dataRoot.IsSelected = (bool)(this.obj56.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton).IsChecked.Value;
            }
            }

            /// <summary>
            /// A class to manage state for property:path changed handlers on the observed object.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private partial class PerformanceMetricsPage_obj56_BindingsTracking
            {
                private global::System.WeakReference<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj56_Bindings> weakRefToBindingObj;

                public PerformanceMetricsPage_obj56_BindingsTracking(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj56_Bindings obj) 
                {
                    // Weak here for the same reason: option handlers must not keep the bindings
                    // object from being collected.
                    weakRefToBindingObj = new global::System.WeakReference<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj56_Bindings>(obj);
                }

                public global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj56_Bindings TryGetBindingObject()
                {
                    global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj56_Bindings bindingObject = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        // This is the same collected-owner handling as in the other tracking
                        // class. The field is nulled before ReleaseAllListeners so the nested
                        // lookup stops at the null check.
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
                    // Passing null only detaches the handler from the current root.
                    UpdateChildListeners_(null);
                }

                /// <summary>
                /// Property change event callback.
                /// </summary>
                /// <param name="sender">Source of property that changed.</param>
                /// <param name="e">Event data for this property change.</param>
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj56_Bindings bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                        string propName = e.PropertyName;
                        global::ZALSAREL.App.Extensions.Performance.Metrics.MetricsOverlayFlyoutOption obj = sender as global::ZALSAREL.App.Extensions.Performance.Metrics.MetricsOverlayFlyoutOption;
                        if (string.IsNullOrEmpty(propName))
                        {
                            // Multiple properties on the object have changed, re-evaluate bindings that observe this instance for property changes.
                            if (obj != null)
                            {
                                bindingObj.Update_IsSelected(obj.IsSelected, DATA_CHANGED);
                            }
                            return;
                        }
                        // Only IsSelected is re-applied on change. Icon and text keep the values
                        // from the last full update.
                        if (propName == "IsSelected")
                        {
                            if (obj != null)
                            {
                                bindingObj.Update_IsSelected(obj.IsSelected, DATA_CHANGED);
                            }
                            return;
                        }
                    }
                }

                /// <summary>
                /// Method that adds and removes property changed callbacks whenever child objects in the property
                /// binding path are changed.
                /// </summary>
                /// <param name="obj">The instance of the object that is the source of binding updates.</param>
                public void UpdateChildListeners_(global::ZALSAREL.App.Extensions.Performance.Metrics.MetricsOverlayFlyoutOption obj)
                {
                    global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj56_Bindings bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                        if (bindingObj.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindingObj.dataRoot).PropertyChanged -= new global::System.ComponentModel.PropertyChangedEventHandler(PropertyChanged_);
                        }
                        if (obj != null)
                        {
                            bindingObj.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += new global::System.ComponentModel.PropertyChangedEventHandler(PropertyChanged_);
                        }
                    }
                }
            }

        }

    }
}
