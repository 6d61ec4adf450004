using ZALSAREL.PerformanceMetrics;
using Microsoft.UI.Xaml;
using System;

namespace ZALSAREL.App.Extensions.Performance.Metrics
{
   public sealed partial class PerformanceMetricsPage : global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPageT, global::Microsoft.UI.Xaml.Markup.IComponentConnector
   {
      private partial class PerformanceMetricsPage_obj71_Bindings :
      global::Microsoft.UI.Xaml.IDataTemplateExtension, 
      global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, 
      global::Microsoft.UI.Xaml.Markup.IComponentConnector,
      PerformanceMetricsPage.IPerformanceMetricsPage_Bindings
      {
         /// <summary>
         /// Update_
         /// </summary>
         private void Update_(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel obj, int phase)
         {
            // Moves the PropertyChanged subscription from the previous dataRoot to obj. This runs
            // before the null check, so a null obj still unhooks the old view model.
            this.bindingsTracking.UpdateChildListeners_(obj);
            if (obj != null)
            {
               // 0xC0000001 includes the 0x40000000 bit. This block runs both on the first pass
               // and when a PropertyChanged refresh is passed in.
               if ((phase & unchecked((int)0xC0000001)) != 0)
               {
                  Update_IsGraphDisabled(obj.IsGraphDisabled, phase);
                  Update_IsGraphEnabled(obj.IsGraphEnabled, phase);
                  // This also moves the nested listener to the new sampler. If the sampler is
                  // null, the old one is unhooked and the window-size text keeps its last value.
                  Update_ElementSampler(obj.ElementSampler, phase);
                  Update_MinString(obj.MinString, phase);
                  Update_MaxString(obj.MaxString, phase);
                  Update_ValueTooltipString(obj.ValueTooltipString, phase);
                  Update_Value(obj.Value, phase);
                  Update_UnitName(obj.UnitName, phase);
               }
               // 0x80000001 lacks the 0x40000000 bit, so Name is set only on the first pass.
               // PropertyChanged_ has no "Name" case, so a later change to Name does not reach the
               // screen.
               if ((phase & unchecked((int)0x80000001)) != 0)
               {
                  Update_Name(obj.Name, phase);
               }
               if ((phase & unchecked((int)0xC0000001)) != 0)
               {
                  Update_MetricDescriptionTooltip(obj.MetricDescriptionTooltip, phase);
               }
               if ((phase & unchecked((int)0x80000001)) != 0)
               {
                  // StatisticName follows the same rule as Name: set once and never refreshed by
                  // PropertyChanged_.
                  Update_StatisticName(obj.StatisticName, phase);
               }
            }

            // This runs even when obj is null, so both content hosts get null content rather than
            // keeping an earlier element.
            if ((phase & unchecked((int)0x80000001)) != 0)
            {
               if (this.obj72 != null)
               {
                  // obj72 and obj73 both take the whole element view model as their Content, not a
                  // single property.
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(this.obj72, obj, null);
               }
               else
               {
                  // Until obj72 is connected, the value is kept in its deferred field rather than
                  // dropped.
                  this.obj72ContentDeferredValue = obj;
               }

               if (this.obj73 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(this.obj73, obj, null);
               }
               else
               {
                  this.obj73ContentDeferredValue = obj;
               }
            }
         }

         /// <summary>
         /// Update_IsGraphDisabled
         /// </summary>
         private void Update_IsGraphDisabled(bool obj, int phase)
         {
            if ((phase & unchecked((int)0xC0000001)) != 0)
            {
               // true maps to Visible and false to Collapsed. Only obj72 follows IsGraphDisabled.
               this.Update_IsGraphDisabled_Cast_IsGraphDisabled_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
            }
         }
         private void Update_IsGraphDisabled_Cast_IsGraphDisabled_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
         {
            if ((phase & unchecked((int)0xC0000001)) != 0)
            {
               if (this.obj72 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj72, obj);
               }
               else
               {
                  this.obj72VisibilityDeferredValue = obj;
               }
            }
         }

         /// <summary>
         /// Update_IsGraphEnabled
         /// </summary>
         private void Update_IsGraphEnabled(bool obj, int phase)
         {
            if ((phase & unchecked((int)0xC0000001)) != 0)
            {
               // IsGraphEnabled drives four elements at once (obj73 through obj76). Because of
               // that, the window-size, min and max texts show only while the graph is enabled.
               this.Update_IsGraphEnabled_Cast_IsGraphEnabled_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
            }
         }
         private void Update_IsGraphEnabled_Cast_IsGraphEnabled_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
         {
            if ((phase & unchecked((int)0xC0000001)) != 0)
            {
               if (this.obj73 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj73, obj);
               }
               else
               {
                  this.obj73VisibilityDeferredValue = obj;
               }

               if (this.obj74 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj74, obj);
               }
               else
               {
                  this.obj74VisibilityDeferredValue = obj;
               }

               if (this.obj75 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj75, obj);
               }
               else
               {
                  this.obj75VisibilityDeferredValue = obj;
               }

               if (this.obj76 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj76, obj);
               }
               else
               {
                  this.obj76VisibilityDeferredValue = obj;
               }
            }
         }

         /// <summary>
         /// Update_ElementSampler
         /// </summary>
         private void Update_ElementSampler(global::ZALSAREL.PerformanceMetrics.PerformanceMetricsElementSampler obj, int phase)
         {
            this.bindingsTracking.UpdateChildListeners_ElementSampler(obj);
            if (obj != null)
            {
               if ((phase & unchecked((int)0xC0000001)) != 0)
               {
                  // Read only when the sampler is non-null; a null sampler leaves obj74's text
                  // unchanged.
                  Update_ElementSampler_SamplingWindowSize(obj.SamplingWindowSize, phase);
               }
            }

         }

         /// <summary>
         /// Update_ElementSampler_SamplingWindowSize
         /// </summary>
         private void Update_ElementSampler_SamplingWindowSize(string obj, int phase)
         {
            if ((phase & unchecked((int)0xC0000001)) != 0)
            {
               if (this.obj74 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj74, obj, null);
               }
               else
               {
                  this.obj74TextDeferredValue = obj;
               }
            }
         }
         /// <summary>
         /// Update_MinString
         /// </summary>
         private void Update_MinString(string obj, int phase)
         {
            if ((phase & unchecked((int)0xC0000001)) != 0)
            {
               if (this.obj75 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj75, obj, null);
               }
               else
               {
                  this.obj75TextDeferredValue = obj;
               }
            }
         }

         /// <summary>
         /// Update_MaxString
         /// </summary>
         private void Update_MaxString(string obj, int phase)
         {
            if ((phase & unchecked((int)0xC0000001)) != 0)
            {
               if (this.obj76 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj76, obj, null);
               }
               else
               {
                  this.obj76TextDeferredValue = obj;
               }
            }
         }

         /// <summary>
         /// Update_ValueTooltipString
         /// </summary>
         private void Update_ValueTooltipString(string obj, int phase)
         {
            if ((phase & unchecked((int)0xC0000001)) != 0)
            {
               if (this.obj77 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj77, obj, null);
               }
               else
               {
                  this.obj77TextDeferredValue = obj;
               }
            }
         }

         /// <summary>
         /// Update_Value
         /// </summary>
         private void Update_Value(string obj, int phase)
         {
            if ((phase & unchecked((int)0xC0000001)) != 0)
            {
               if (this.obj78 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj78, obj, null);
               }
               else
               {
                  this.obj78TextDeferredValue = obj;
               }
            }
         }

         /// <summary>
         /// Update_UnitName
         /// </summary>
         private void Update_UnitName(string obj, int phase)
         {
            if ((phase & unchecked((int)0xC0000001)) != 0)
            {
               if (this.obj79 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj79, obj, null);
               }
               else
               {
                  this.obj79TextDeferredValue = obj;
               }
            }
         }

         /// <summary>
         /// Update_Name
         /// </summary>
         private void Update_Name(string obj, int phase)
         {
            if ((phase & unchecked((int)0x80000001)) != 0)
            {
               if (this.obj80 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj80, obj, null);
               }
               else
               {
                  this.obj80TextDeferredValue = obj;
               }

               // The same Name string is both the text and the tooltip of obj80. Both are set
               // under one phase check, so they cannot drift apart.
               if (this.obj80 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(this.obj80, obj, null);
               }
               else
               {
                  this.obj80ToolTipDeferredValue = obj;
               }
            }
         }

         /// <summary>
         /// Update_MetricDescriptionTooltip
         /// </summary>
         private void Update_MetricDescriptionTooltip(string obj, int phase)
         {
            if ((phase & unchecked((int)0xC0000001)) != 0)
            {
               if (this.obj81 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_ZALSAREL_App_Controls_QuestionMarkToolTip_ToolTipText(this.obj81, obj, null);
               }
               else
               {
                  this.obj81ToolTipTextDeferredValue = obj;
               }

               // Visibility comes from the "StringToVisibilityConverter" resource and is looked up
               // again on every call. The cast through object is an unboxing cast: a converter
               // result that is not a Visibility throws InvalidCastException.
               if (this.obj81 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(this.obj81, (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("StringToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null));
               }
               else
               {
                  // The converter runs even while obj81 is unconnected, so the deferred visibility
                  // always matches the deferred tooltip text.
                  this.obj81VisibilityDeferredValue = (global::Microsoft.UI.Xaml.Visibility)(object)LookupConverter("StringToVisibilityConverter").Convert(obj, typeof(global::Microsoft.UI.Xaml.Visibility), null, null);
               }
            }
         }

         /// <summary>
         /// Update_StatisticName
         /// </summary>
         private void Update_StatisticName(string obj, int phase)
         {
            if ((phase & unchecked((int)0x80000001)) != 0)
            {
               if (this.obj82 != null)
               {
                  PerformanceMetricsPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(this.obj82, obj, null);
               }
               else
               {
                  this.obj82TextDeferredValue = obj;
               }
            }
         }

         /// <summary>
         /// Holds the event handlers for the view model and its sampler. It keeps the bindings
         /// object only through a weak reference, so being subscribed to a long-lived view model
         /// does not keep the bindings object alive.
         /// </summary>
         [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2608")]
         [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
         private class PerformanceMetricsPage_obj71_BindingsTracking
         {
            global::System.WeakReference<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj71_Bindings> weakRefToBindingObj;


            public PerformanceMetricsPage_obj71_BindingsTracking(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj71_Bindings obj)
            {
               // The reference is weak by design. A strong one, held through the view model's
               // event, would keep the bindings object and its controls reachable.
               weakRefToBindingObj = new global::System.WeakReference<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj71_Bindings>(obj);
            }

            public global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj71_Bindings TryGetBindingObject()
            {
               global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj71_Bindings bindingObj = null;
               if (weakRefToBindingObj != null)
               {
                  weakRefToBindingObj.TryGetTarget(out bindingObj);
                  // Once the target has been collected, the weak reference is dropped. The release
                  // below therefore runs at most once, and every later call returns null.
                  if (bindingObj == null)
                  {
                     weakRefToBindingObj = null;
                     ReleaseAllListeners();
                  }
               }
               return bindingObj;
            }

            public void ReleaseAllListeners()
            {
               UpdateChildListeners_(null);
               // Clears cache_ElementSampler and unhooks PropertyChanged_ElementSampler from it.
               UpdateChildListeners_ElementSampler(null);
            }

            public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
               global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj71_Bindings bindingObj = TryGetBindingObject();
               if (bindingObj != null)
               {
                  string propName = e.PropertyName;
                  // A sender of any other type gives null, and then nothing below updates.
                  global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel obj = sender as global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel;
                  // A null or empty property name means every property changed. All refreshable
                  // fields are re-read except Name and StatisticName, which are never refreshed.
                  if (string.IsNullOrEmpty(propName))
                  {
                     if (obj != null)
                     {
                        bindingObj.Update_IsGraphDisabled(obj.IsGraphDisabled, DATA_CHANGED);
                        bindingObj.Update_IsGraphEnabled(obj.IsGraphEnabled, DATA_CHANGED);
                        // Re-reading ElementSampler also re-targets the nested sampler listener,
                        // not just the text.
                        bindingObj.Update_ElementSampler(obj.ElementSampler, DATA_CHANGED);
                        bindingObj.Update_MinString(obj.MinString, DATA_CHANGED);
                        bindingObj.Update_MaxString(obj.MaxString, DATA_CHANGED);
                        bindingObj.Update_ValueTooltipString(obj.ValueTooltipString, DATA_CHANGED);
                        bindingObj.Update_Value(obj.Value, DATA_CHANGED);
                        bindingObj.Update_UnitName(obj.UnitName, DATA_CHANGED);
                        bindingObj.Update_MetricDescriptionTooltip(obj.MetricDescriptionTooltip, DATA_CHANGED);
                     }
                  }
                  else
                  {
                     // Property names are matched exactly and case-sensitively. Any name without a
                     // case, including "Name" and "StatisticName", is ignored.
                     switch(propName)
                     {
                        case "IsGraphDisabled":
                        {
                           if (obj != null)
                           {
                              bindingObj.Update_IsGraphDisabled(obj.IsGraphDisabled, DATA_CHANGED);
                           }
                        }
                        break;
                        case "IsGraphEnabled":
                        {
                           if (obj != null)
                           {
                              bindingObj.Update_IsGraphEnabled(obj.IsGraphEnabled, DATA_CHANGED);
                           }
                        }
                        break;
                        case "ElementSampler":
                        {
                           if (obj != null)
                           {
                              // A new sampler instance re-subscribes and pushes its
                              // SamplingWindowSize. The same instance is a no-op in
                              // UpdateChildListeners_ElementSampler.
                              bindingObj.Update_ElementSampler(obj.ElementSampler, DATA_CHANGED);
                           }
                        }
                        break;
                        case "MinString":
                        {
                           if (obj != null)
                           {
                              bindingObj.Update_MinString(obj.MinString, DATA_CHANGED);
                           }
                        }
                        break;
                        case "MaxString":
                        {
                           if (obj != null)
                           {
                              bindingObj.Update_MaxString(obj.MaxString, DATA_CHANGED);
                           }
                        }
                        break;
                        case "ValueTooltipString":
                        {
                           if (obj != null)
                           {
                              bindingObj.Update_ValueTooltipString(obj.ValueTooltipString, DATA_CHANGED);
                           }
                        }
                        break;
                        case "Value":
                        {
                           if (obj != null)
                           {
                              bindingObj.Update_Value(obj.Value, DATA_CHANGED);
                           }
                        }
                        break;
                        case "UnitName":
                        {
                           if (obj != null)
                           {
                              bindingObj.Update_UnitName(obj.UnitName, DATA_CHANGED);
                           }
                        }
                        break;
                        case "MetricDescriptionTooltip":
                        {
                           if (obj != null)
                           {
                              bindingObj.Update_MetricDescriptionTooltip(obj.MetricDescriptionTooltip, DATA_CHANGED);
                           }
                        }
                        break;
                     }
                  }
               }
            }

            public void UpdateChildListeners_(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel obj)
            {
               global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj71_Bindings bindingObj = TryGetBindingObject();
               if (bindingObj != null)
               {
                  // Unsubscribing before subscribing keeps one handler per view model. Passing the
                  // same obj twice removes and re-adds it, so it does not stack.
                  if (bindingObj.dataRoot != null)
                  {
                     ((global::System.ComponentModel.INotifyPropertyChanged)bindingObj.dataRoot).PropertyChanged -= this.PropertyChanged_;
                  }
                  if (obj != null)
                  {
                     // dataRoot changes only for a non-null obj. After a null, dataRoot still
                     // points at the old view model while no longer being subscribed to it.
                     bindingObj.dataRoot = obj;
                     ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_;
                  }
               }
            }

            /// <summary>
            /// Remembers which sampler currently has PropertyChanged_ElementSampler attached, so it
            /// can be detached on change.
            /// </summary>
            private global::ZALSAREL.PerformanceMetrics.PerformanceMetricsElementSampler cache_ElementSampler = null;

            public void PropertyChanged_ElementSampler(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
               global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage.PerformanceMetricsPage_obj71_Bindings bindingObj = TryGetBindingObject();
               if (bindingObj != null)
               {
                  string propName = e.PropertyName;
                  global::ZALSAREL.PerformanceMetrics.PerformanceMetricsElementSampler obj = sender as global::ZALSAREL.PerformanceMetrics.PerformanceMetricsElementSampler;
                  // As with the view model, an empty property name refreshes everything this
                  // listener covers, which here is only SamplingWindowSize.
                  if (string.IsNullOrEmpty(propName))
                  {
                     if (obj != null)
                     {
                        bindingObj.Update_ElementSampler_SamplingWindowSize(obj.SamplingWindowSize, DATA_CHANGED);
                     }
                  }
                  else
                  {
                     switch(propName)
                     {
                        case "SamplingWindowSize":
                        {
                           if (obj != null)
                           {
                              bindingObj.Update_ElementSampler_SamplingWindowSize(obj.SamplingWindowSize, DATA_CHANGED);
                           }
                        }
                        break;
                     }
                  }
               }
            }

            public void UpdateChildListeners_ElementSampler(global::ZALSAREL.PerformanceMetrics.PerformanceMetricsElementSampler obj)
            {
               // Reference comparison: passing the same sampler again neither unsubscribes nor
               // double-subscribes.
               if (obj != cache_ElementSampler)
               {
                  if (cache_ElementSampler != null)
                  {
                     ((global::System.ComponentModel.INotifyPropertyChanged)cache_ElementSampler).PropertyChanged -= PropertyChanged_ElementSampler;
                     // The cache is cleared before the new sampler is stored, so a null obj leaves
                     // nothing cached.
                     cache_ElementSampler = null;
                  }
                  if (obj != null)
                  {
                     cache_ElementSampler = obj;
                     ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_ElementSampler;
                  }
               }
            }
         }
      }
   }
}

namespace ZALSAREL.App.Extensions.Performance.Metrics
{
   partial class PerformanceMetricsPage : global::Microsoft.UI.Xaml.Markup.IComponentConnector
   {

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2608")]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IDataTemplateExtension")]
      [global::WinRT.WinRTExposedType(typeof(global::WinRT.PelveRio_App_ExtensionsVtableClasses.ZALSAREL_App_Extensions_Performance_Metrics_PerformanceMetricsPage_PerformanceMetricsPage_obj3_BindingsWinRTTypeDetails))]
      private partial class PerformanceMetricsPage_obj84_Bindings :
         global::Microsoft.UI.Xaml.IDataTemplateExtension,
         global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
         global::Microsoft.UI.Xaml.Markup.IComponentConnector,
         PerformanceMetricsPage.IPerformanceMetricsPage_Bindings
      {
         /// <summary>
         /// The view model whose PropertyChanged this object's tracker is meant to follow.
         /// </summary>
         private global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel dataRoot;

         private bool initialized = false;
         /// <summary>
         /// -2147483648 is int.MinValue, bit pattern 0x80000000, the sign bit. Both 0xC0000001 and
         /// 0x80000001 contain it, so an update carrying it reaches every setter.
         /// </summary>
         private const int NOT_PHASED = (int)(-2147483648);
         /// <summary>
         /// 0x40000000 is the second-highest bit. Only masks that include it, such as 0xC0000001
         /// (0x80000000 | 0x40000000 | 0x1), react to property-change refreshes.
         /// </summary>
         private const int DATA_CHANGED = (int)(0x40000000);

         // Fields for each control that has x:Bind markup
         private global::Microsoft.UI.Xaml.Controls.ContentControl obj85;
         /// <summary>
         /// Each "DeferredValue" field holds the last value computed while its control field was
         /// still null.
         /// </summary>
         private object obj85ContentDeferredValue;

         private global::ZALSAREL.App.Controls.PopupContainer obj86;
         private global::Microsoft.UI.Xaml.Visibility obj86VisibilityDeferredValue;

         private global::Microsoft.UI.Xaml.Controls.TextBlock obj87;
         private string obj87TextDeferredValue;

         private global::Microsoft.UI.Xaml.Controls.TextBlock obj88;
         private string obj88TextDeferredValue;

         private global::Microsoft.UI.Xaml.Controls.TextBlock obj89;
         private string obj89TextDeferredValue;

         private global::Microsoft.UI.Xaml.Controls.TextBlock obj90;
         private global::Microsoft.UI.Xaml.Visibility obj90VisibilityDeferredValue;

         private global::ZALSAREL.App.Controls.PopupContainer obj91;
         private global::Microsoft.UI.Xaml.Visibility obj91VisibilityDeferredValue;

         /// <summary>
         /// The deferred Visibility fields are value types, so before anything is stored they hold
         /// default(Visibility), which is Visible.
         /// </summary>
         private global::Microsoft.UI.Xaml.Controls.TextBlock obj92;
         private string obj92TextDeferredValue;

         private global::Microsoft.UI.Xaml.Controls.TextBlock obj93;
         private string obj93TextDeferredValue;

         private global::Microsoft.UI.Xaml.Controls.TextBlock obj94;
         private string obj94TextDeferredValue;

         private global::Microsoft.UI.Xaml.Controls.Grid obj95;
         private global::Microsoft.UI.Xaml.Visibility obj95VisibilityDeferredValue;

         private global::Microsoft.UI.Xaml.Controls.TextBlock obj96;
         private string obj96TextDeferredValue;
         /// <summary>
         /// obj96 binds both Text and Visibility, so it keeps one deferred value for each.
         /// </summary>
         private global::Microsoft.UI.Xaml.Visibility obj96VisibilityDeferredValue;

         private global::Microsoft.UI.Xaml.Controls.Grid obj97;
         private global::Microsoft.UI.Xaml.Visibility obj97VisibilityDeferredValue;

         private global::Microsoft.UI.Xaml.Controls.TextBlock obj98;
         private string obj98TextDeferredValue;
         private global::Microsoft.UI.Xaml.Visibility obj98VisibilityDeferredValue;

         private global::Microsoft.UI.Xaml.Controls.TextBlock obj99;
         private string obj99TextDeferredValue;

         /// <summary>
         /// Stored as object because the ToolTip target property is typed object, unlike the string
         /// Text beside it.
         /// </summary>
         private object obj99ToolTipDeferredValue;

         private global::ZALSAREL.App.Controls.QuestionMarkToolTip obj100;
         private string obj100ToolTipTextDeferredValue;

         private global::Microsoft.UI.Xaml.Visibility obj100VisibilityDeferredValue;

         private global::Microsoft.UI.Xaml.Controls.TextBlock obj101;
         private string obj101TextDeferredValue;

         private object obj101ToolTipDeferredValue;

         private global::ZALSAREL.App.Controls.QuestionMarkToolTip obj102;
         private string obj102ToolTipTextDeferredValue;

         private global::Microsoft.UI.Xaml.Visibility obj102VisibilityDeferredValue;

         private global::Microsoft.UI.Xaml.ResourceDictionary localResources;

         private System.WeakReference<global::Microsoft.UI.Xaml.FrameworkElement> converterLookupRoot;

         private bool removedDataContextHandler = false;

         private System.WeakReference obj84;

         private PerformanceMetricsPage_obj84_BindingsTracking bindingsTracking;

         /// <summary>
         /// PerformanceMetricsPage_obj84_Bindings
         /// </summary>
         public PerformanceMetricsPage_obj84_Bindings()
         {
            // The tracker receives this only to wrap it in a weak reference, so creating it does
            // not form a strong cycle back to the bindings object.
            bindingsTracking = new PerformanceMetricsPage_obj84_BindingsTracking(this);
         }
      }
   }
}
