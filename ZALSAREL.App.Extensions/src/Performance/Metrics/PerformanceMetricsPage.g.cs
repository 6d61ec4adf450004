#pragma warning disable 419, 1591
namespace ZALSAREL.App.Extensions.Performance.Metrics
{
    public sealed partial class PerformanceMetricsPage : PerformanceMetricsPageT, 
        global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class PerformanceMetricsPage_obj31_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IPerformanceMetricsPage_Bindings
        {
            private global::System.WeakReference obj31;

            // Update methods for each path node used in binding steps.
            private void Update_ElementSampler_Tolerance(int obj, int phase)
            {
                if ( (phase & ((1 << 0) | NOT_PHASED )) != 0)
                {
                    if (obj31.Target is global::ZALSAREL.App.Controls.SinglePointGraph element0)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_BaseGraph_Tolerance(element0, obj);
                    }
                }
            }

            private void Update_Samples(global::ZALSAREL.GenericCollections.RingBuffer<object> obj, int phase)
            {
                if ( (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj31.Target is global::ZALSAREL.App.Controls.SinglePointGraph element0)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_SinglePointGraph_YPoints(element0, obj, null);
                    }
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private class PerformanceMetricsPage_obj31_BindingsTracking
            {
                private global::System.WeakReference<PerformanceMetricsPage_obj31_Bindings> weakRefToBindingObj;

                public PerformanceMetricsPage_obj31_BindingsTracking(PerformanceMetricsPage_obj31_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<PerformanceMetricsPage_obj31_Bindings>(obj);
                }

                public PerformanceMetricsPage_obj31_Bindings TryGetBindingObject()
                {
                    PerformanceMetricsPage_obj31_Bindings bindingObject = null;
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
                    PerformanceMetricsPage_obj31_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel element = sender as global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel;

                        if (string.IsNullOrEmpty(propName))
                        {
                            if (element != null)
                            {
                                bindings.Update_Max(element.Max, DATA_CHANGED);
                                bindings.Update_Min(element.Min, DATA_CHANGED);
                                bindings.Update_Samples(element.Samples, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "Max":
                                    if (element != null)
                                    {
                                        bindings.Update_Max(element.Max, DATA_CHANGED);
                                    }
                                    break;
                                case "Min":
                                    if (element != null)
                                    {
                                        bindings.Update_Min(element.Min, DATA_CHANGED);
                                    }
                                    break;
                                case "Samples":
                                    if (element != null)
                                    {
                                        bindings.Update_Samples(element.Samples, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }
                    }
                }

                public void UpdateChildListeners_(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel obj)
                {
                    PerformanceMetricsPage_obj31_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            (bindings.dataRoot as global::System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= PropertyChanged_;
                        }
                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            (obj as global::System.ComponentModel.INotifyPropertyChanged).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
            }
        };
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.PelveRio_App_ExtensionsVtableClasses.ZALSAREL_App_Extensions_Performance_Metrics_PerformanceMetricsPage_PerformanceMetricsPage_obj3_BindingsWinRTTypeDetails))]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        private class PerformanceMetricsPage_obj33_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IPerformanceMetricsPage_Bindings
        {
            private global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementEnumViewModel dataRoot;

            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);


            private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot;
            private bool removedDataContextHandler = false;
            private global::System.WeakReference obj33;
            private PerformanceMetricsPage_obj33_Bindings.PerformanceMetricsPage_obj33_BindingsTracking bindingsTracking;

            public PerformanceMetricsPage_obj33_Bindings()
            {
                bindingsTracking = new PerformanceMetricsPage_obj33_BindingsTracking(this);
            }

            /// <summary>
            /// Connect()
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 33:
                        obj33 = new global::System.WeakReference(target.As<global::ZALSAREL.App.Controls.BarGraph>());
                        break;
                    default:
                        break;
                }
                return;
            }
        
            /// <summary>
            /// GetBindingConnector(int connectionId, object target)
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }


            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                bool dataRootChanged = SetDataRoot(args.NewValue);
                if(dataRootChanged)
                {
                    Update();
                }
            }


            /// <summary>
            /// ProcessBinding(uint phase).
            /// </summary>
            public bool ProcessBinding(uint phase)
            {
                throw new global::System.NotSupportedException();
            }

            /// <summary>
            /// ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args).
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }

            /// <summary>
            /// ResetTemplate().
            /// </summary>
            public void ResetTemplate()
            {
              Recycle();
            }


            /// <summary>
            /// ProcessBindings(object item, int itemIndex, int phase, out int nextPhase).
            /// </summary>
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if(phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);

                    if( removedDataContextHandler == false )
                    {
                        removedDataContextHandler = true;
                        global::ZALSAREL.App.Controls.BarGraph element33 = obj33.Target as global::ZALSAREL.App.Controls.BarGraph;
                        if (element33 != null)
                        {
                            element33.DataContextChanged -= DataContextChangedHandler;
                        }
                    }
        
                    initialized = true;
                }

                Update_(item.As<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementEnumViewModel>(), 1 << phase);
            }

            /// <summary>
            /// Recycle().
            /// </summary>
            public void Recycle()
            {
                
                bindingsTracking.ReleaseAllListeners();
            }

            /// <summary>
            /// Initialize().
            /// </summary>
            public void Initialize()
            {
                // This Bindings block contains phased bindings. Ensure the data template is initialized.
                if(!initialized)
                {
                    Update();
                }
            }

            /// <summary>
            /// Update().
            /// </summary>
            public void Update()
            {
                Update_(this.dataRoot, NOT_PHASED);
                initialized = true;
            }

            /// <summary>
            /// StopTracking().
            /// </summary>
            public void StopTracking()
            {
                bindingsTracking.ReleaseAllListeners();
                initialized = false;
            }

            /// <summary>
            /// DisconnectUnloadedObject(int connectionId).
            /// </summary>
            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            /// <summary>
            /// SetDataRoot(object newDataRoot). 
            /// Returns `true` if the bindings are updatable, `false` otherwise.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = newDataRoot.As<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementEnumViewModel>();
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
                if (localResources == null)
                {
                    converterLookupRoot.TryGetTarget(out global::Microsoft.UI.Xaml.FrameworkElement rootElement);
                    localResources = rootElement.Resources;
                    converterLookupRoot = null;
                }

                return (global::Microsoft.UI.Xaml.Data.IValueConverter)
                    (localResources.ContainsKey(key) ? localResources[key] : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
            }
            

            // Update methods for each path node used in binding steps.
            private void Update_(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementEnumViewModel obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_(obj);

                if (obj != null)
                {
                    if ( (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_Samples(obj.Samples, phase);
                    }
                    if ( (phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        Update_QueryElement(obj.QueryElement, phase);
                    }
                    if ( (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_ValueStrings(obj.ValueStrings, phase);
                    }
                }
            }
            private void Update_Samples(global::ZALSAREL.GenericCollections.RingBuffer<object> obj, int phase)
            {
                if ( (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj33.Target is global::ZALSAREL.App.Controls.BarGraph element33)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_BarGraph_Bars(element33, (global::System.Collections.Generic.ICollection<global::ZALSAREL.App.Controls.BarData>)LookupConverter("LimitIndicatorCollectionToBarDataCollectionConverter").Convert(obj, typeof(global::System.Collections.Generic.ICollection<global::ZALSAREL.App.Controls.BarData>), null, null), null);
                    }
                }
            }
            private void Update_QueryElement(global::ZALSAREL.PerformanceMetrics.IPerformanceMetricsQueryElement obj, int phase)
            {
                if((obj != null) && ( (phase & ((1 << 0) | NOT_PHASED )) != 0) )
                {
                    Update_QueryElement_ProviderType(obj.ProviderType, phase);
                }
            }
            private void Update_QueryElement_ProviderType(global::ZALSAREL.PerformanceMetrics.PerformanceMetricsProviderType obj, int phase)
            {
                if ( (phase & ((1 << 0) | NOT_PHASED )) != 0)
                {
                    if (obj33.Target is global::ZALSAREL.App.Controls.BarGraph element33)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_BarGraph_DefaultBrush(element33, (global::Microsoft.UI.Xaml.Media.Brush)LookupConverter("ProviderTypeToGraphFillBrushConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Media.Brush), null, null), null);
                    }
                }
            }
            private void Update_ValueStrings(global::System.Collections.Generic.IDictionary<object, string> obj, int phase)
            {
                if ( (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj33.Target is global::ZALSAREL.App.Controls.BarGraph element33)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_BarGraph_ValueStrings(element33, obj, null);
                    }
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private class PerformanceMetricsPage_obj33_BindingsTracking
            {
                private global::System.WeakReference<PerformanceMetricsPage_obj33_Bindings> weakRefToBindingObj;

                public PerformanceMetricsPage_obj33_BindingsTracking(PerformanceMetricsPage_obj33_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<PerformanceMetricsPage_obj33_Bindings>(obj);
                }

                public PerformanceMetricsPage_obj33_Bindings TryGetBindingObject()
                {
                    PerformanceMetricsPage_obj33_Bindings bindingObject = null;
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
                    PerformanceMetricsPage_obj33_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementEnumViewModel element = sender as global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementEnumViewModel;

                        if (string.IsNullOrEmpty(propName))
                        {
                            if (element != null)
                            {
                                bindings.Update_Samples(element.Samples, DATA_CHANGED);
                                bindings.Update_ValueStrings(element.ValueStrings, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "Samples":
                                    if (element != null)
                                    {
                                        bindings.Update_Samples(element.Samples, DATA_CHANGED);
                                    }
                                    break;
                                case "ValueStrings":
                                    if (element != null)
                                    {
                                        bindings.Update_ValueStrings(element.ValueStrings, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }
                    }
                }

                public void UpdateChildListeners_(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementEnumViewModel obj)
                {
                    PerformanceMetricsPage_obj33_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            (bindings.dataRoot as global::System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= PropertyChanged_;
                        }
                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            (obj as global::System.ComponentModel.INotifyPropertyChanged).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
            }
        };
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTExposedType(typeof(global::WinRT.PelveRio_App_ExtensionsVtableClasses.ZALSAREL_App_Extensions_Performance_Metrics_PerformanceMetricsPage_PerformanceMetricsPage_obj3_BindingsWinRTTypeDetails))]
        [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
        private partial class PerformanceMetricsPage_obj35_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IPerformanceMetricsPage_Bindings
        {
            private global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel dataRoot;

            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);


            private global::Microsoft.UI.Xaml.ResourceDictionary localResources;
            private global::System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot;
            private bool removedDataContextHandler = false;
            private global::System.WeakReference obj35;
            private PerformanceMetricsPage_obj35_Bindings.PerformanceMetricsPage_obj35_BindingsTracking bindingsTracking;

            public PerformanceMetricsPage_obj35_Bindings()
            {
                bindingsTracking = new PerformanceMetricsPage_obj35_BindingsTracking(this);
            }

            /// <summary>
            /// Connect()
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 35:
                        obj35 = new global::System.WeakReference(target.As<global::ZALSAREL.App.Controls.LineGraph>());
                        break;
                    default:
                        break;
                }
                return;
            }
        
            /// <summary>
            /// GetBindingConnector(int connectionId, object target)
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null;
            }


            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                bool dataRootChanged = SetDataRoot(args.NewValue);
                if(dataRootChanged)
                {
                    Update();
                }
            }


            /// <summary>
            /// ProcessBinding(uint phase).
            /// </summary>
            public bool ProcessBinding(uint phase)
            {
                throw new global::System.NotSupportedException();
            }

            /// <summary>
            /// ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args).
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }

            /// <summary>
            /// ResetTemplate().
            /// </summary>
            public void ResetTemplate()
            {
              Recycle();
            }


            /// <summary>
            /// ProcessBindings(object item, int itemIndex, int phase, out int nextPhase).
            /// </summary>
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if(phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);

                    if( removedDataContextHandler == false )
                    {
                        removedDataContextHandler = true;
                        global::ZALSAREL.App.Controls.LineGraph element35 = obj35.Target as global::ZALSAREL.App.Controls.LineGraph;
                        if (element35 != null)
                        {
                            element35.DataContextChanged -= DataContextChangedHandler;
                        }
                    }
        
                    initialized = true;
                }

                Update_(item.As<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel>(), 1 << phase);
            }

            /// <summary>
            /// Recycle().
            /// </summary>
            public void Recycle()
            {
                
                bindingsTracking.ReleaseAllListeners();
            }

            /// <summary>
            /// Initialize().
            /// </summary>
            public void Initialize()
            {
                // This Bindings block contains phased bindings. Ensure the data template is initialized.
                if(!initialized)
                {
                    Update();
                }
            }

            /// <summary>
            /// Update().
            /// </summary>
            public void Update()
            {
                Update_(this.dataRoot, NOT_PHASED);
                initialized = true;
            }

            /// <summary>
            /// StopTracking().
            /// </summary>
            public void StopTracking()
            {
                bindingsTracking.ReleaseAllListeners();
                initialized = false;
            }

            /// <summary>
            /// DisconnectUnloadedObject(int connectionId).
            /// </summary>
            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            /// <summary>
            /// SetDataRoot(object newDataRoot). 
            /// Returns `true` if the bindings are updatable, `false` otherwise.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = newDataRoot.As<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel>();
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
                if (localResources == null)
                {
                    converterLookupRoot.TryGetTarget(out global::Microsoft.UI.Xaml.FrameworkElement rootElement);
                    localResources = rootElement.Resources;
                    converterLookupRoot = null;
                }

                return (global::Microsoft.UI.Xaml.Data.IValueConverter)
                    (localResources.ContainsKey(key) ? localResources[key] : global::Microsoft.UI.Xaml.Application.Current.Resources[key]);
            }
            

            // Update methods for each path node used in binding steps.
            private void Update_(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_(obj);

                if (obj != null)
                {
                    if ( (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_Max(obj.Max, phase);
                        Update_Min(obj.Min, phase);
                        Update_ElementSampler(obj.ElementSampler, phase);
                    }
                    if ( (phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        Update_QueryElement(obj.QueryElement, phase);
                    }
                    if ( (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_Samples(obj.Samples, phase);
                    }
                }
            }
            private void Update_Samples(global::ZALSAREL.GenericCollections.RingBuffer<object> obj, int phase)
            {
                if ( (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj35.Target is global::ZALSAREL.App.Controls.LineGraph element35)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_LineGraph_YPoints(element35, obj, null);
                    }
                }
            }
            private void Update_Max(object obj, int phase)
            {
                if ( (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj35.Target is global::ZALSAREL.App.Controls.LineGraph element35)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_LineGraph_MaxValue(element35, obj, null);
                    }
                }
            }
            private void Update_Min(object obj, int phase)
            {
                if ( (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj35.Target is global::ZALSAREL.App.Controls.LineGraph element35)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_LineGraph_MinValue(element35, obj, null);
                    }
                }
            }
            private void Update_ElementSampler(global::ZALSAREL.PerformanceMetrics.PerformanceMetricsElementSampler obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_ElementSampler(obj);

                if (obj != null)
                {
                    if ( (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        Update_ElementSampler_Multiplier(obj.Multiplier, phase);
                    }
                    if ( (phase & ((1 << 0) | NOT_PHASED )) != 0)
                    {
                        Update_ElementSampler_Tolerance(obj.Tolerance, phase);
                    }
                }
            }
            private void Update_ElementSampler_Multiplier(double obj, int phase)
            {
                if ( (phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    if (obj35.Target is global::ZALSAREL.App.Controls.LineGraph element35)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_LineGraph_Multiplier(element35, obj, null);
                    }
                }
            }
            private void Update_QueryElement(global::ZALSAREL.PerformanceMetrics.IPerformanceMetricsQueryElement obj, int phase)
            {
                if((obj != null) && ( (phase & ((1 << 0) | NOT_PHASED )) != 0) )
                {
                    Update_QueryElement_ProviderType(obj.ProviderType, phase);
                }
            }
            private void Update_QueryElement_ProviderType(global::ZALSAREL.PerformanceMetrics.PerformanceMetricsProviderType obj, int phase)
            {
                if ( (phase & ((1 << 0) | NOT_PHASED )) != 0)
                {
                    if (obj35.Target is global::ZALSAREL.App.Controls.LineGraph element35)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_LineGraph_StrokeColor(element35, (global::System.Nullable<global::Windows.UI.Color>)LookupConverter("ProviderTypeToColorConverter").Convert(obj, typeof(global::System.Nullable<global::Windows.UI.Color>), null, null), null);
                    }
                }
            }
            private void Update_ElementSampler_Tolerance(int obj, int phase)
            {
                if ( (phase & ((1 << 0) | NOT_PHASED )) != 0)
                {
                    if (obj35.Target is global::ZALSAREL.App.Controls.LineGraph element35)
                    {
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_BaseGraph_Tolerance(element35, obj);
                    }
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private partial class PerformanceMetricsPage_obj35_BindingsTracking
            {
                private global::System.WeakReference<PerformanceMetricsPage_obj35_Bindings> weakRefToBindingObj;
                private global::ZALSAREL.PerformanceMetrics.PerformanceMetricsElementSampler cache_ElementSampler;

                public PerformanceMetricsPage_obj35_BindingsTracking(PerformanceMetricsPage_obj35_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<PerformanceMetricsPage_obj35_Bindings>(obj);
                }

                public PerformanceMetricsPage_obj35_Bindings TryGetBindingObject()
                {
                    PerformanceMetricsPage_obj35_Bindings bindingObject = null;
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
                    UpdateChildListeners_ElementSampler(null);
                }

                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    PerformanceMetricsPage_obj35_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel element = sender as global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel;

                        if (string.IsNullOrEmpty(propName))
                        {
                            if (element != null)
                            {
                                bindings.Update_Max(element.Max, DATA_CHANGED);
                                bindings.Update_Min(element.Min, DATA_CHANGED);
                                bindings.Update_ElementSampler(element.ElementSampler, DATA_CHANGED);
                                bindings.Update_Samples(element.Samples, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "Max":
                                    if (element != null)
                                    {
                                        bindings.Update_Max(element.Max, DATA_CHANGED);
                                    }
                                    break;
                                case "Min":
                                    if (element != null)
                                    {
                                        bindings.Update_Min(element.Min, DATA_CHANGED);
                                    }
                                    break;
                                case "ElementSampler":
                                    if (element != null)
                                    {
                                        bindings.Update_ElementSampler(element.ElementSampler, DATA_CHANGED);
                                    }
                                    break;
                                case "Samples":
                                    if (element != null)
                                    {
                                        bindings.Update_Samples(element.Samples, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }
                    }
                }

                public void UpdateChildListeners_(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel obj)
                {
                    PerformanceMetricsPage_obj35_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            (bindings.dataRoot as global::System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= PropertyChanged_;
                        }
                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            (obj as global::System.ComponentModel.INotifyPropertyChanged).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
            }
        };
    
    }
}
