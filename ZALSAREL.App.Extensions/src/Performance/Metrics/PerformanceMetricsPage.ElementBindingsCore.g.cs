using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;
using WinRT;

using ZALSAREL.App.Controls;

namespace ZALSAREL.App.Extensions.Performance.Metrics
{
    public sealed partial class PerformanceMetricsPage : PerformanceMetricsPageT, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class PerformanceMetricsPage_obj84_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            PerformanceMetricsPage.IPerformanceMetricsPage_Bindings
        {
            /// <summary>Links UI elements (by reference) that were defined in a corresponding ".xaml" file to their field in this instance.</summary>
            /// <remarks>The generated code always assumes this method is called at most once, ex: each element in the ".xaml" file is handled exactly once.</remarks>
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void Connect(int connectionId, global::System.Object target)
            {
                // Each connection id stores its element and then pushes the value held in the
                // matching deferred field. A value computed while the element was absent therefore
                // still reaches it once the element connects.
                switch (connectionId)
                {
                    // Ids without a case are ignored here, while DisconnectUnloadedObject throws
                    // ArgumentException for the same ids.
                    default:
                    {
                        break;
                    }
                    case 84:
                    {
                        // Only a weak reference to the root Grid is kept. It receives no bound
                        // value, so it has no deferred field; its one use is detaching
                        // DataContextChanged in ProcessBindings.
                        obj84 = new global::System.WeakReference(WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target));
                        break;
                    }
                    case 85:
                    {
                        this.obj85 = WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ContentControl>(target);
                        // Reapplies the Content that Update_ last stored while obj85 was unset.
                        // That value is the item object itself, not one of its properties.
                        if (this.obj85 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(
                            obj85,
                            obj85ContentDeferredValue,
                            null);
                        }
                        break;
                    }
                    case 86:
                    {
                        this.obj86 = WinRT.CastExtensions.As<global::ZALSAREL.App.Controls.PopupContainer>(target);
                        if (this.obj86 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(
                            obj86,
                            obj86VisibilityDeferredValue);
                        }
                        break;
                    }
                    case 87:
                    {
                        this.obj87 = WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj87 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(
                            obj87,
                            obj87TextDeferredValue,
                            null);
                        }
                        break;
                    }
                    case 88:
                    {
                        this.obj88 = WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj88 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(
                            obj88,
                            obj88TextDeferredValue,
                            null);
                        }
                        break;
                    }
                    case 89:
                    {
                        this.obj89 = WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj89 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(
                            obj89,
                            obj89TextDeferredValue,
                            null);
                        }
                        break;
                    }
                    case 90:
                    {
                        this.obj90 = WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj90 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(
                            obj90,
                            obj90VisibilityDeferredValue);
                        }
                        break;
                    }
                    case 91:
                    {
                        this.obj91 = WinRT.CastExtensions.As<global::ZALSAREL.App.Controls.PopupContainer>(target);
                        if (this.obj91 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(
                            obj91,
                            obj91VisibilityDeferredValue);
                        }
                        break;
                    }
                    case 92:
                    {
                        this.obj92 = WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj92 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(
                            obj92,
                            obj92TextDeferredValue,
                            null);
                        }
                        break;
                    }
                    case 93:
                    {
                        this.obj93 = WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj93 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(
                            obj93,
                            obj93TextDeferredValue,
                            null);
                        }
                        break;
                    }
                    case 94:
                    {
                        this.obj94 = WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj94 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(
                            obj94,
                            obj94TextDeferredValue,
                            null);
                        }
                        break;
                    }
                    case 95:
                    {
                        this.obj95 = WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                        if (this.obj95 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(
                            obj95,
                            obj95VisibilityDeferredValue);
                        }
                        break;
                    }
                    // obj96 carries two bindings, statistic text and the graph-enabled visibility,
                    // and each is restored from its own deferred field.
                    case 96:
                    {
                        this.obj96 = WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj96 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(
                            obj96,
                            obj96TextDeferredValue,
                            null);
                        }
                        if (this.obj96 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(
                            obj96,
                            obj96VisibilityDeferredValue);
                        }
                        break;
                    }
                    case 97:
                    {
                        this.obj97 = WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Grid>(target);
                        if (this.obj97 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(
                            obj97,
                            obj97VisibilityDeferredValue);
                        }
                        break;
                    }
                    // obj98 likewise carries statistic text, but its visibility follows the
                    // graph-disabled flag instead.
                    case 98:
                    {
                        this.obj98 = WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj98 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(
                            obj98,
                            obj98TextDeferredValue,
                            null);
                        }
                        if (this.obj98 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(
                            obj98,
                            obj98VisibilityDeferredValue);
                        }
                        break;
                    }
                    // Name feeds both Text and ToolTip on obj99, so both deferred fields are
                    // written back.
                    case 99:
                    {
                        this.obj99 = WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj99 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(
                            obj99,
                            obj99TextDeferredValue,
                            null);
                        }
                        if (this.obj99 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(
                            obj99,
                            obj99ToolTipDeferredValue,
                            null);
                        }
                        break;
                    }
                    // Both ToolTipText and Visibility are restored here. Update_ and its helpers
                    // as shown write neither of these for obj100, so they come only from the
                    // deferred fields.
                    case 100:
                    {
                        this.obj100 = WinRT.CastExtensions.As<global::ZALSAREL.App.Controls.QuestionMarkToolTip>(target);
                        if (this.obj100 is not null)
                        {
                            XamlBindingSetters.Set_ZALSAREL_App_Controls_QuestionMarkToolTip_ToolTipText(
                            obj100,
                            obj100ToolTipTextDeferredValue,
                            null);
                        }
                        if (this.obj100 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(
                            obj100,
                            obj100VisibilityDeferredValue);
                        }
                        break;
                    }
                    case 101:
                    {
                        this.obj101 = WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.TextBlock>(target);
                        if (this.obj101 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(
                            obj101,
                            obj101TextDeferredValue,
                            null);
                        }
                        if (this.obj101 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(
                            obj101,
                            obj101ToolTipDeferredValue,
                            null);
                        }
                        break;
                    }
                    case 102:
                    {
                        this.obj102 = WinRT.CastExtensions.As<global::ZALSAREL.App.Controls.QuestionMarkToolTip>(target);
                        if (this.obj102 is not null)
                        {
                            XamlBindingSetters.Set_ZALSAREL_App_Controls_QuestionMarkToolTip_ToolTipText(
                            obj102,
                            obj102ToolTipTextDeferredValue,
                            null);
                        }
                        if (this.obj102 is not null)
                        {
                            XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(
                            obj102,
                            obj102VisibilityDeferredValue);
                        }
                        break;
                    }
                }
            }
            #pragma warning disable CA1801 // Review unused parameters
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, global::System.Object target)
            {
                // Always null: no element here hands out a nested connector.
                global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
                return returnValue;
            }
            #pragma warning restore CA1801 // Review unused parameters

            /// <summary>Does common setup that is done when new data is set on a data template container.</summary>
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                // A null data context returns false, so Update is skipped and the previous values
                // stay on screen. SetDataRoot still released the listeners.
                if (SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }

            /// <summary>This associates this object instance as the binding target on the <paramref name="args"/>.</summary>
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int ProcessBindings(ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                // The container's phase number is passed through as is; the other overload turns
                // it into a one-bit mask.
                ProcessBindings(args.Item, args.ItemIndex, (int)(args.Phase), out nextPhase);
                return nextPhase;
            }

            /// <summary>This resets the binding of an item container by invoking <see cref="Recycle"/>.</summary>
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ResetTemplate()
            {
                // Only releases listeners; dataRoot and the initialized flag are left as they
                // were.
                Recycle();
            }

            /// <summary>This processes bindings for the phased ItemsRepeater, this in turn calls update with a specific phase (ie: once for each phase per item).</summary>
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                // nextPhase stays -1 for every phase, so the container never asks for another pass
                // on this item.
                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                    // The handler is removed once, on the first phase-0 pass. Later
                    // DataContextChanged events on the root Grid then don't run a full Update
                    // alongside the phased one.
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        if (obj84.Target is global::Microsoft.UI.Xaml.Controls.Grid element84) { element84.DataContextChanged -= DataContextChangedHandler; }
                    }
                    // Setting initialized here stops a later Initialize call from repeating the
                    // full Update.
                    initialized = true;
                }
                // The phase becomes a bit mask. Phase 0 gives 1 << 0 = 1, which is the bit every
                // test in Update_ checks for.
                Update_(WinRT.CastExtensions.As<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel>(item), 1 << phase);
            }

            /// <summary>This stops all current notifications by releasing the tracked listeners.</summary>
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void Recycle()
            {
                // Unlike StopTracking, this keeps initialized set, so Initialize stays a no-op
                // afterwards.
                bindingsTracking.ReleaseAllListeners();
            }

            /// <summary>This lazily evaluates the entire template (ie: all phases) to process the parts that haven't been processed yet. It is safe to call this method repeatedly.</summary>
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void Initialize()
            {
                // Work happens only while initialized is false. ProcessBindings and Update set the
                // flag, and StopTracking clears it.
                if (!initialized)
                {
                    Update();
                }
            }

            /// <summary>This evaluates the entire template (ie: all phases) unconditionally; it then notifies changes to listeners.</summary>
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void Update()
            {
                // Every test in Update_ and its helpers includes NOT_PHASED in its mask, so this
                // one call reaches all of them.
                this.Update_(this.dataRoot, NOT_PHASED);
                initialized = true;
            }

            /// <summary>This releases all tracked listeners and marks the template as not initialized.</summary>
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void StopTracking()
            {
                bindingsTracking.ReleaseAllListeners();
                // Clearing initialized makes the next Initialize call run a full Update again.
                initialized = false;
            }

            /// <summary>Marks fields as unloaded so it doesn't try to do needless work in its recycling.</summary>
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void DisconnectUnloadedObject(int connectionId)
            {
                // A container first saves its own bound values and then recurses into the ids
                // nested under it. One call for 84 therefore saves every element: 84 covers 85,
                // 86, 90, 91 and 95 to 98; 86 covers 87 to 89; 91 covers 92 to 94; 95 covers 101
                // and 102; 97 covers 99 and 100.
                switch (connectionId)
                {
                    case 84:
                    {
                        // obj84 holds no bound value, so there is nothing to save before dropping
                        // the reference.
                        if (obj84 is not null)
                        {
                            obj84 = null;
                        }
                        this.DisconnectUnloadedObject(85);
                        this.DisconnectUnloadedObject(86);
                        this.DisconnectUnloadedObject(90);
                        this.DisconnectUnloadedObject(91);
                        this.DisconnectUnloadedObject(95);
                        this.DisconnectUnloadedObject(96);
                        this.DisconnectUnloadedObject(97);
                        this.DisconnectUnloadedObject(98);
                        break;
                    }
                    case 85:
                    {
                        if (this.obj85 is not null)
                        {
                            // Reading the live property before clearing the field keeps the last
                            // shown value, which Connect writes back if the element returns.
                            this.obj85ContentDeferredValue = this.obj85.Content;
                            this.obj85 = null;
                        }
                        break;
                    }
                    case 86:
                    {
                        if (this.obj86 is not null)
                        {
                            this.obj86VisibilityDeferredValue = this.obj86.Visibility;
                            this.obj86 = null;
                        }
                        // Children are disconnected even when obj86 was already null, so their
                        // values are captured whatever the parent's state.
                        this.DisconnectUnloadedObject(87);
                        this.DisconnectUnloadedObject(88);
                        this.DisconnectUnloadedObject(89);
                        break;
                    }
                    case 87:
                    {
                        if (this.obj87 is not null)
                        {
                            this.obj87TextDeferredValue = this.obj87.Text;
                            this.obj87 = null;
                        }
                        break;
                    }
                    case 88:
                    {
                        if (this.obj88 is not null)
                        {
                            this.obj88TextDeferredValue = this.obj88.Text;
                            this.obj88 = null;
                        }
                        break;
                    }
                    case 89:
                    {
                        if (this.obj89 is not null)
                        {
                            this.obj89TextDeferredValue = this.obj89.Text;
                            this.obj89 = null;
                        }
                        break;
                    }
                    case 90:
                    {
                        if (this.obj90 is not null)
                        {
                            this.obj90VisibilityDeferredValue = this.obj90.Visibility;
                            this.obj90 = null;
                        }
                        break;
                    }
                    case 91:
                    {
                        if (this.obj91 is not null)
                        {
                            this.obj91VisibilityDeferredValue = this.obj91.Visibility;
                            this.obj91 = null;
                        }
                        // Same cascade as for 86, for the three text elements nested under obj91.
                        this.DisconnectUnloadedObject(92);
                        this.DisconnectUnloadedObject(93);
                        this.DisconnectUnloadedObject(94);
                        break;
                    }
                    case 92:
                    {
                        if (this.obj92 is not null)
                        {
                            this.obj92TextDeferredValue = this.obj92.Text;
                            this.obj92 = null;
                        }
                        break;
                    }
                    case 93:
                    {
                        if (this.obj93 is not null)
                        {
                            this.obj93TextDeferredValue = this.obj93.Text;
                            this.obj93 = null;
                        }
                        break;
                    }
                    case 94:
                    {
                        if (this.obj94 is not null)
                        {
                            this.obj94TextDeferredValue = this.obj94.Text;
                            this.obj94 = null;
                        }
                        break;
                    }
                    case 95:
                    {
                        if (this.obj95 is not null)
                        {
                            this.obj95VisibilityDeferredValue = this.obj95.Visibility;
                            this.obj95 = null;
                        }
                        // obj101 and obj102 are nested under obj95, so both are saved along with
                        // it.
                        this.DisconnectUnloadedObject(101);
                        this.DisconnectUnloadedObject(102);
                        break;
                    }
                    case 96:
                    {
                        if (this.obj96 is not null)
                        {
                            this.obj96TextDeferredValue = this.obj96.Text;
                            this.obj96VisibilityDeferredValue = this.obj96.Visibility;
                            this.obj96 = null;
                        }
                        break;
                    }
                    case 97:
                    {
                        if (this.obj97 is not null)
                        {
                            this.obj97VisibilityDeferredValue = this.obj97.Visibility;
                            this.obj97 = null;
                        }
                        // obj99 and obj100 are nested under obj97, so both are saved along with
                        // it.
                        this.DisconnectUnloadedObject(99);
                        this.DisconnectUnloadedObject(100);
                        break;
                    }
                    case 98:
                    {
                        if (this.obj98 is not null)
                        {
                            this.obj98TextDeferredValue = this.obj98.Text;
                            this.obj98VisibilityDeferredValue = this.obj98.Visibility;
                            this.obj98 = null;
                        }
                        break;
                    }
                    case 99:
                    {
                        if (this.obj99 is not null)
                        {
                            this.obj99TextDeferredValue = this.obj99.Text;
                            // The tooltip is read through ToolTipService because it is an attached
                            // property, not a member of TextBlock.
                            this.obj99ToolTipDeferredValue = global::Microsoft.UI.Xaml.Controls.ToolTipService.GetToolTip(this.obj99);
                            this.obj99 = null;
                        }
                        break;
                    }
                    case 100:
                    {
                        if (this.obj100 is not null)
                        {
                            this.obj100ToolTipTextDeferredValue = this.obj100.ToolTipText;
                            this.obj100VisibilityDeferredValue = this.obj100.Visibility;
                            this.obj100 = null;
                        }
                        break;
                    }
                    case 101:
                    {
                        if (this.obj101 is not null)
                        {
                            this.obj101TextDeferredValue = this.obj101.Text;
                            this.obj101ToolTipDeferredValue = global::Microsoft.UI.Xaml.Controls.ToolTipService.GetToolTip(this.obj101);
                            this.obj101 = null;
                        }
                        break;
                    }
                    case 102:
                    {
                        if (this.obj102 is not null)
                        {
                            this.obj102ToolTipTextDeferredValue = this.obj102.ToolTipText;
                            this.obj102VisibilityDeferredValue = this.obj102.Visibility;
                            this.obj102 = null;
                        }
                        break;
                    }
                    // Unknown ids throw ArgumentException here rather than being ignored as in
                    // Connect.
                    default:
                    {
                        throw new global::System.ArgumentException("Invalid connectionId.");
                    }
                }
            }

            /// <summary>Sets the specified data context as the possible root for any bound fields and properties this class has; it returns whether or not this is different from the currently bound value.</summary>
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool SetDataRoot(object newDataRoot)
            {
                // Listeners are released before the null check, so even a rejected null root stops
                // tracking of the previous one.
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot is not null)
                {
                    // Any non-null value replaces dataRoot and returns true; no comparison with
                    // the current root is made.
                    dataRoot = WinRT.CastExtensions.As<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel>(newDataRoot);
                    return true;
                }
                return false;
            }

            /// <summary>This updates references to the [`x:Bind`](https://docs.microsoft.com/uwp/schemas/bindingsyntax/#x-bind-markup-extension) converter functions to use the passed in <see cref="FrameworkElement"/> instance; this is useful for passing `this` instance in for creating functions that the parent can interact with.</summary>
            /// <param name="rootElement">This should be an instance of the <see cref="global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage"/> XAML type that generated this bindings class.</param>
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void SetConverterLookupRoot(global::Microsoft.UI.Xaml.FrameworkElement rootElement) { converterLookupRoot = new(rootElement); }

            /// <summary>This is used to lookup objects defined in this element's markup.</summary>
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Data.IValueConverter LookupConverter(global::System.String key)
            {
                if (localResources is null)
                {
                    // Resources are read from the root once and cached. converterLookupRoot is
                    // then cleared, so later calls rely on localResources alone.
                    converterLookupRoot.TryGetTarget(out global::Microsoft.UI.Xaml.FrameworkElement rootElement);
                    localResources = rootElement.Resources;
                    converterLookupRoot = null;
                }
                // A key missing from the root's resources falls back to
                // Application.Current.Resources. The explicit cast throws InvalidCastException if
                // the resource found is not an IValueConverter.
                return localResources.ContainsKey((object)key)
                    ? (global::Microsoft.UI.Xaml.Data.IValueConverter)localResources[key]
                    : (global::Microsoft.UI.Xaml.Data.IValueConverter)Microsoft.UI.Xaml.Application.Current.Resources[(object)key];
            }

            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private void Update_(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsElementViewModel obj, int phase)
            {
                // Child listeners are retargeted to the new object before any of its properties
                // are read, and this happens even when obj is null.
                bindingsTracking.UpdateChildListeners_(obj);
                // With a null item every property binding keeps its current value; only obj85's
                // Content below is still written.
                if (obj is not null)
                {
                    // Value, tooltip and visibility bindings also accept bit 30, while name, unit
                    // and statistic bindings accept only NOT_PHASED and phase 0. A call whose mask
                    // has only bit 30 set refreshes the first group and leaves the labels
                    // untouched.
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        Update_IsGraphDisabled((obj.IsGraphDisabled), phase);
                        Update_ValueTooltipString((obj.ValueTooltipString), phase);
                        Update_Value((obj.Value), phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_UnitName((obj.UnitName), phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        Update_IsGraphEnabled((obj.IsGraphEnabled), phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        Update_StatisticName((obj.StatisticName), phase);
                        Update_Name((obj.Name), phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        Update_MetricDescriptionTooltip((obj.MetricDescriptionTooltip), phase);
                    }
                }
                // This sits outside the null check, so a null item sets obj85's Content to null.
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (obj85 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ContentControl_Content(obj85, obj, null); } else { obj85ContentDeferredValue = obj; }
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private void Update_IsGraphDisabled(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // true maps to Visible and false to Collapsed, and the result goes to every
                    // element of the graph-disabled group.
                    Update_IsGraphDisabled_Cast_IsGraphDisabled_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private void Update_IsGraphDisabled_Cast_IsGraphDisabled_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // obj86, obj90, obj97 and obj98 follow IsGraphDisabled, while obj91, obj95 and
                    // obj96 follow IsGraphEnabled. With IsGraphDisabled true and IsGraphEnabled
                    // false, the first four are Visible and the other three Collapsed. Nothing
                    // here keeps the two flags opposite, so both groups can show or both can hide.
                    if (obj86 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj86, obj); } else { obj86VisibilityDeferredValue = obj; }
                    if (obj90 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj90, obj); } else { obj90VisibilityDeferredValue = obj; }
                    if (obj97 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj97, obj); } else { obj97VisibilityDeferredValue = obj; }
                    if (obj98 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj98, obj); } else { obj98VisibilityDeferredValue = obj; }
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private void Update_ValueTooltipString(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // The same tooltip string goes to obj87 under obj86 and to obj92 under obj91,
                    // one copy in each visibility group.
                    if (obj87 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj87, obj, null); } else { obj87TextDeferredValue = obj; }
                    if (obj92 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj92, obj, null); } else { obj92TextDeferredValue = obj; }
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private void Update_Value(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Value is split the same way: obj88 under obj86 and obj93 under obj91.
                    if (obj88 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj88, obj, null); } else { obj88TextDeferredValue = obj; }
                    if (obj93 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj93, obj, null); } else { obj93TextDeferredValue = obj; }
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private void Update_UnitName(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // The unit is split across both groups like Value, but its mask leaves out bit
                    // 30, so it refreshes only on NOT_PHASED or phase 0.
                    if (obj89 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj89, obj, null); } else { obj89TextDeferredValue = obj; }
                    if (obj94 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj94, obj, null); } else { obj94TextDeferredValue = obj; }
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private void Update_IsGraphEnabled(global::System.Boolean obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Same mapping as IsGraphDisabled: true gives Visible and false gives
                    // Collapsed.
                    Update_IsGraphEnabled_Cast_IsGraphEnabled_To_Visibility(obj ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed, phase);
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private void Update_IsGraphEnabled_Cast_IsGraphEnabled_To_Visibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Each of these three elements gets the same Visibility; obj96 also takes
                    // statistic text from Update_StatisticName.
                    if (obj91 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj91, obj); } else { obj91VisibilityDeferredValue = obj; }
                    if (obj95 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj95, obj); } else { obj95VisibilityDeferredValue = obj; }
                    if (obj96 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj96, obj); } else { obj96VisibilityDeferredValue = obj; }
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private void Update_StatisticName(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // StatisticName appears in both groups: obj96 is shown with IsGraphEnabled and
                    // obj98 with IsGraphDisabled.
                    if (obj96 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj96, obj, null); } else { obj96TextDeferredValue = obj; }
                    if (obj98 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj98, obj, null); } else { obj98TextDeferredValue = obj; }
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2608")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            private void Update_Name(global::System.String obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // obj99 and obj101 each receive Name twice, as Text and as ToolTip, and each
                    // target has its own deferred field.
                    if (obj99 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj99, obj, null); } else { obj99TextDeferredValue = obj; }
                    if (obj99 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(obj99, obj, null); } else { obj99ToolTipDeferredValue = obj; }
                    if (obj101 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj101, obj, null); } else { obj101TextDeferredValue = obj; }
                    if (obj101 is not null) { XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ToolTipService_ToolTip(obj101, obj, null); } else { obj101ToolTipDeferredValue = obj; }
                }
            }
        }
    }
}
