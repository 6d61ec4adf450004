#pragma warning disable 1591

namespace ZALSAREL.App.Extensions.Performance.Metrics
{
    /// <summary>
    /// PerformanceMetricsPage.
    /// </summary>
    public sealed partial class PerformanceMetricsPage : PerformanceMetricsPageT, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class PerformanceMetricsPage_obj56_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, IPerformanceMetricsPage_Bindings
        {
            private partial class PerformanceMetricsPage_obj56_BindingsTracking
            {
                /// <summary>
                /// Event Hookups for Two-Way binding.
                /// </summary>
                public void RegisterTwoWayListener_56(global::ZALSAREL.App.Controls.EnhancedRadioButton sourceObject)
                {
                    ((global::Microsoft.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty,new global::Microsoft.UI.Xaml.DependencyPropertyChangedCallback((global::Microsoft.UI.Xaml.DependencyObject sender, global::Microsoft.UI.Xaml.DependencyProperty prop) =>
                        {
                            global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj56_Bindings bindings = TryGetBindingObject();
                            if (bindings != null)
                            {
                                bindings.UpdateTwoWay_56_IsChecked();
                            }
                        }));
                }
            }
        }
        /// <summary>
        /// PerformanceMetricsPage_obj58_Bindings.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2608")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.PelveRio_App_ExtensionsVtableClasses.ZALSAREL_App_Extensions_Performance_Metrics_PerformanceMetricsPage_PerformanceMetricsPage_obj3_BindingsWinRTTypeDetails))]
        private class PerformanceMetricsPage_obj58_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, IPerformanceMetricsPage_Bindings
        {
            private MetricsOverlayFlyoutOption dataRoot;
            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
            private bool removedDataContextHandler = false;

            private global::System.WeakReference obj58;

            private PerformanceMetricsPage_obj58_BindingsTracking bindingsTracking;

            public PerformanceMetricsPage_obj58_Bindings()
            {
                this.bindingsTracking = new PerformanceMetricsPage_obj58_BindingsTracking(this);
            }

            public void Connect(int connectionId, global::System.Object target)
            {
                if (connectionId == 58)
                {
                    this.obj58 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::ZALSAREL.App.Controls.EnhancedRadioButton>(target));
                    this.bindingsTracking.RegisterTwoWayListener_58(this.obj58.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton);
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }

            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (this.SetDataRoot(args.NewValue))
                {
                    this.Update();
                }
            }

            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }

            public void ResetTemplate()
            {
                Recycle();
            }

            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    this.SetDataRoot(item);
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        global::ZALSAREL.App.Controls.EnhancedRadioButton rootElement = this.obj58.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton;
                        if (rootElement != null)
                        {
                            rootElement.DataContextChanged -= this.DataContextChangedHandler;
                        }
                    }
                    this.initialized = true;
                }
                this.Update_(global::WinRT.CastExtensions.As<MetricsOverlayFlyoutOption>(item), 1 << phase);
            }

            public void Recycle()
            {
                this.bindingsTracking.ReleaseAllListeners();
            }

            public void Initialize()
            {
                if (!this.initialized)
                {
                    this.Update();
                }
            }

            public void Update()
            {
                this.Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }

            public void StopTracking()
            {
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            public bool SetDataRoot(global::System.Object newDataRoot)
            {
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<MetricsOverlayFlyoutOption>(newDataRoot);
                    return true;
                }
                return false;
            }

            private void Update_(MetricsOverlayFlyoutOption obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_IconGeometry(obj.IconGeometry, phase);
                    }
                    if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                    {
                        this.Update_IsSelected(obj.IsSelected, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_Text(obj.Text, phase);
                    }
                }
            }

            private void Update_IconGeometry(global::Microsoft.UI.Xaml.Media.Geometry obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if ((this.obj58.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton) != null)
                    {
                        XamlBindingSetters.Set_ZALSAREL_App_Controls_EnhancedRadioButton_IconGeometry(this.obj58.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton, obj, null);
                    }
                }
            }

            private void Update_IsSelected(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                    if ((this.obj58.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton) != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(this.obj58.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton, obj, null);
                    }
                }
            }

            private void Update_Text(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if ((this.obj58.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton) != null)
                    {
                        XamlBindingSetters.Set_ZALSAREL_App_Controls_EnhancedRadioButton_Text(this.obj58.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton, obj, null);
                    }
                    if ((this.obj58.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton) != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj58.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton, obj, null);
                    }
                }
            }

            private void UpdateTwoWay_58_IsChecked()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        this.dataRoot.IsSelected = ((global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton)(this.obj58.Target as global::ZALSAREL.App.Controls.EnhancedRadioButton)).IsChecked.Value;
                    }
                }
            }

            /// <summary>
            /// Track bindings.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private class PerformanceMetricsPage_obj58_BindingsTracking
            {
                private global::System.WeakReference<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj58_Bindings> weakRefToBindingObj;
                
                public PerformanceMetricsPage_obj58_BindingsTracking(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj58_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj58_Bindings>(obj);
                }
                
                public global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj58_Bindings TryGetBindingObject()
                {
                    global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj58_Bindings bindingObject = null;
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
                }
                
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj58_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        MetricsOverlayFlyoutOption obj = sender as MetricsOverlayFlyoutOption;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (obj != null)
                            {
                                bindings.Update_IsSelected(obj.IsSelected, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            if (propName == "IsSelected")
                            {
                                if (obj != null)
                                {
                                    bindings.Update_IsSelected(obj.IsSelected, DATA_CHANGED);
                                }
                            }
                        }
                    }
                }
                
                public void UpdateChildListeners_(MetricsOverlayFlyoutOption obj)
                {
                    global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj58_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= PropertyChanged_;
                        }
                        
                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
                /// <summary>
                /// Event Hookups for Two-Way binding.
                /// </summary>
                public void RegisterTwoWayListener_58(global::ZALSAREL.App.Controls.EnhancedRadioButton sourceObject)
                {
                    ((global::Microsoft.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty,new global::Microsoft.UI.Xaml.DependencyPropertyChangedCallback((global::Microsoft.UI.Xaml.DependencyObject sender, global::Microsoft.UI.Xaml.DependencyProperty prop) =>
                        {
                            global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj58_Bindings bindings = TryGetBindingObject();
                            if (bindings != null)
                            {
                                bindings.UpdateTwoWay_58_IsChecked();
                            }
                        }));
                }
            }
        }
        /// <summary>
        /// PerformanceMetricsPage_obj71_Bindings.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2608")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.PelveRio_App_ExtensionsVtableClasses.ZALSAREL_App_Extensions_Performance_Metrics_PerformanceMetricsPage_PerformanceMetricsPage_obj3_BindingsWinRTTypeDetails))]
        private partial class PerformanceMetricsPage_obj71_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, IPerformanceMetricsPage_Bindings
        {
            private PerformanceMetricsElementViewModel dataRoot;
            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
            private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot;
            private bool removedDataContextHandler = false;

            private global::System.WeakReference obj71;
            private global::Microsoft.UI.Xaml.Controls.ContentControl obj72;
            private global::System.Object obj72ContentDeferredValue;
            private global::Microsoft.UI.Xaml.Visibility obj72VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.ContentControl obj73;
            private global::System.Object obj73ContentDeferredValue;
            private global::Microsoft.UI.Xaml.Visibility obj73VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj74;
            private global::System.String obj74TextDeferredValue;
            private global::Microsoft.UI.Xaml.Visibility obj74VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj75;
            private global::System.String obj75TextDeferredValue;
            private global::Microsoft.UI.Xaml.Visibility obj75VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj76;
            private global::System.String obj76TextDeferredValue;
            private global::Microsoft.UI.Xaml.Visibility obj76VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj77;
            private global::System.String obj77TextDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj78;
            private global::System.String obj78TextDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj79;
            private global::System.String obj79TextDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj80;
            private global::System.String obj80TextDeferredValue;
            private global::System.Object obj80ToolTipDeferredValue;
            private global::ZALSAREL.App.Controls.QuestionMarkToolTip obj81;
            private global::System.String obj81ToolTipTextDeferredValue;
            private global::Microsoft.UI.Xaml.Visibility obj81VisibilityDeferredValue;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj82;
            private global::System.String obj82TextDeferredValue;

            private PerformanceMetricsPage_obj71_BindingsTracking bindingsTracking;

            public PerformanceMetricsPage_obj71_Bindings()
            {
                this.bindingsTracking = new PerformanceMetricsPage_obj71_BindingsTracking(this);
            }

            public void Connect(int connectionId, global::System.Object target)
            {
                switch(connectionId)
                {
                    case 71:
                        this.obj71 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.StackPanel>(target));
                        break;
                    case 72:
                        this.obj72 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ContentControl>(target);
                        if (this.obj72 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(this.obj72, this.obj72ContentDeferredValue, null);
                        }
                        if (this.obj72 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj72, this.obj72VisibilityDeferredValue);
                        }
                        break;
                    case 73:
                        this.obj73 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ContentControl>(target);
                        if (this.obj73 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(this.obj73, this.obj73ContentDeferredValue, null);
                        }
                        if (this.obj73 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj73, this.obj73VisibilityDeferredValue);
                        }
                        break;
                    case 74:
                        this.obj74 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj74 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj74, this.obj74TextDeferredValue, null);
                        }
                        if (this.obj74 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj74, this.obj74VisibilityDeferredValue);
                        }
                        break;
                    case 75:
                        this.obj75 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj75 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj75, this.obj75TextDeferredValue, null);
                        }
                        if (this.obj75 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj75, this.obj75VisibilityDeferredValue);
                        }
                        break;
                    case 76:
                        this.obj76 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj76 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj76, this.obj76TextDeferredValue, null);
                        }
                        if (this.obj76 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj76, this.obj76VisibilityDeferredValue);
                        }
                        break;
                    case 77:
                        this.obj77 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj77 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj77, this.obj77TextDeferredValue, null);
                        }
                        break;
                    case 78:
                        this.obj78 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj78 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj78, this.obj78TextDeferredValue, null);
                        }
                        break;
                    case 79:
                        this.obj79 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj79 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj79, this.obj79TextDeferredValue, null);
                        }
                        break;
                    case 80:
                        this.obj80 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj80 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj80, this.obj80TextDeferredValue, null);
                        }
                        if (this.obj80 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj80, this.obj80ToolTipDeferredValue, null);
                        }
                        break;
                    case 81:
                        this.obj81 = global::WinRT.CastExtensions.As<global::ZALSAREL.App.Controls.QuestionMarkToolTip>(target);
                        if (this.obj81 != null)
                        {
                            XamlBindingSetters.Set_ZALSAREL_App_Controls_QuestionMarkToolTip_ToolTipText(this.obj81, this.obj81ToolTipTextDeferredValue, null);
                        }
                        if (this.obj81 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj81, this.obj81VisibilityDeferredValue);
                        }
                        break;
                    case 82:
                        this.obj82 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj82 != null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj82, this.obj82TextDeferredValue, null);
                        }
                        break;
                    default:
                        break;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }

            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (this.SetDataRoot(args.NewValue))
                {
                    this.Update();
                }
            }

            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }

            public void ResetTemplate()
            {
                Recycle();
            }

            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    this.SetDataRoot(item);
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        global::Microsoft.UI.Xaml.Controls.StackPanel rootElement = this.obj71.Target as global::Microsoft.UI.Xaml.Controls.StackPanel;
                        if (rootElement != null)
                        {
                            rootElement.DataContextChanged -= this.DataContextChangedHandler;
                        }
                    }
                    this.initialized = true;
                }
                this.Update_(global::WinRT.CastExtensions.As<PerformanceMetricsElementViewModel>(item), 1 << phase);
            }

            public void Recycle()
            {
                this.bindingsTracking.ReleaseAllListeners();
            }

            public void Initialize()
            {
                if (!this.initialized)
                {
                    this.Update();
                }
            }

            public void Update()
            {
                this.Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }

            public void StopTracking()
            {
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                switch (connectionId)
                {
                    case 71:
                        if (this.obj71 != null)
                        {
                            this.obj71 = null;
                        }
                        DisconnectUnloadedObject(72);
                        DisconnectUnloadedObject(73);
                        DisconnectUnloadedObject(74);
                        DisconnectUnloadedObject(75);
                        DisconnectUnloadedObject(76);
                        DisconnectUnloadedObject(77);
                        DisconnectUnloadedObject(78);
                        DisconnectUnloadedObject(79);
                        DisconnectUnloadedObject(80);
                        DisconnectUnloadedObject(81);
                        DisconnectUnloadedObject(82);
                        break;
                    case 72:
                        if (this.obj72 != null)
                        {
                            this.obj72ContentDeferredValue = this.obj72.Content;
                            this.obj72VisibilityDeferredValue = this.obj72.Visibility;
                            this.obj72 = null;
                        }
                        break;
                    case 73:
                        if (this.obj73 != null)
                        {
                            this.obj73ContentDeferredValue = this.obj73.Content;
                            this.obj73VisibilityDeferredValue = this.obj73.Visibility;
                            this.obj73 = null;
                        }
                        break;
                    case 74:
                        if (this.obj74 != null)
                        {
                            this.obj74TextDeferredValue = this.obj74.Text;
                            this.obj74VisibilityDeferredValue = this.obj74.Visibility;
                            this.obj74 = null;
                        }
                        break;
                    case 75:
                        if (this.obj75 != null)
                        {
                            this.obj75TextDeferredValue = this.obj75.Text;
                            this.obj75VisibilityDeferredValue = this.obj75.Visibility;
                            this.obj75 = null;
                        }
                        break;
                    case 76:
                        if (this.obj76 != null)
                        {
                            this.obj76TextDeferredValue = this.obj76.Text;
                            this.obj76VisibilityDeferredValue = this.obj76.Visibility;
                            this.obj76 = null;
                        }
                        break;
                    case 77:
                        if (this.obj77 != null)
                        {
                            this.obj77TextDeferredValue = this.obj77.Text;
                            this.obj77 = null;
                        }
                        break;
                    case 78:
                        if (this.obj78 != null)
                        {
                            this.obj78TextDeferredValue = this.obj78.Text;
                            this.obj78 = null;
                        }
                        break;
                    case 79:
                        if (this.obj79 != null)
                        {
                            this.obj79TextDeferredValue = this.obj79.Text;
                            this.obj79 = null;
                        }
                        break;
                    case 80:
                        if (this.obj80 != null)
                        {
                            this.obj80TextDeferredValue = this.obj80.Text;
                            this.obj80ToolTipDeferredValue = global::Microsoft.UI.Xaml.Controls.ToolTipService.GetToolTip(this.obj80);
                            this.obj80 = null;
                        }
                        break;
                    case 81:
                        if (this.obj81 != null)
                        {
                            this.obj81ToolTipTextDeferredValue = this.obj81.ToolTipText;
                            this.obj81VisibilityDeferredValue = this.obj81.Visibility;
                            this.obj81 = null;
                        }
                        break;
                    case 82:
                        if (this.obj82 != null)
                        {
                            this.obj82TextDeferredValue = this.obj82.Text;
                            this.obj82 = null;
                        }
                        break;
                    default:
                        throw new global::System.ArgumentException("Invalid connectionId.");
                }
            }

            public bool SetDataRoot(global::System.Object newDataRoot)
            {
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<PerformanceMetricsElementViewModel>(newDataRoot);
                    return true;
                }
                return false;
            }

            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement)
            {
                this.converterLookupRoot = new global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement>(rootElement);
            }

            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(string key)
            {
                if (this.localResources == null)
                {
                    global::Microsoft.UI.Xaml.FrameworkElement rootElement;
                    this.converterLookupRoot.TryGetTarget(out rootElement);
                    this.localResources = rootElement.Resources;
                    this.converterLookupRoot = null;
                }
                return (global::Microsoft.UI.Xaml.Data.IValueConverter) (this.localResources.ContainsKey(key) ? this.localResources[key] : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
            }
        }
    }
}

#pragma warning restore 1591
