/*
 * Describes, for each of seven managed types, which WinRT interfaces its COM callable wrapper
 * offers when the object is handed to native XAML or composition code. Each class implements
 * IWinRTExposedTypeDetails with one GetExposedInterfaces method. That method builds a fresh array
 * of ComWrappers.ComInterfaceEntry values, and each entry pairs an interface IID with the ABI
 * vtable that forwards native calls to the managed object. The classes share no state and need no
 * call order. An interface left out of a list is not offered to native callers through these
 * entries.
 */
namespace WinRT.PelveRio_App_ExtensionsVtableClasses
{
    /// <summary>
    /// Exposes the display view model's change notification, validation-error notification and
    /// disposal to native code, so XAML bindings can work against it.
    /// </summary>
    internal sealed class ZALSAREL_App_Extensions_Display_Individual_DisplayIndividualViewModelWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        /// <summary>
        /// A new array is built on every call, and C# requires the declared length of 3 to equal
        /// the number of initializers, so adding an entry means changing both.
        /// </summary>
        public global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[3]
            {
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    // The ABI projection of INotifyPropertyChanged lets native binding code
                    // subscribe to PropertyChanged and receive the managed object's notifications.
                    IID = global::ABI.System.ComponentModel.INotifyPropertyChangedMethods.IID,
                    Vtable = global::ABI.System.ComponentModel.INotifyPropertyChangedMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    // Validation state reaches native code through the INotifyDataErrorInfo
                    // projection, which carries HasErrors, GetErrors and ErrorsChanged.
                    IID = global::ABI.System.ComponentModel.INotifyDataErrorInfoMethods.IID,
                    Vtable = global::ABI.System.ComponentModel.INotifyDataErrorInfoMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    // System.IDisposable is projected to WinRT as Windows.Foundation.IClosable, so
                    // a native Close call reaches the managed Dispose.
                    IID = global::ABI.System.IDisposableMethods.IID,
                    Vtable = global::ABI.System.IDisposableMethods.AbiToProjectionVftablePtr
                }
            };
        }
    }
    internal sealed class ZALSAREL_App_Extensions_Performance_Metrics_GraphTemplateSelectorWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[2]
            {
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    // Native items controls call overridden SelectTemplateCore methods through
                    // IDataTemplateSelectorOverrides. Without this entry, the managed overrides
                    // would not be reachable from native callers.
                    IID = global::ABI.Microsoft.UI.Xaml.Controls.IDataTemplateSelectorOverridesMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Controls.IDataTemplateSelectorOverridesMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    // The element factory interface is listed alongside the overrides so that items
                    // controls that build elements through it reach the managed object.
                    IID = global::ABI.Microsoft.UI.Xaml.IElementFactoryMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.IElementFactoryMethods.AbiToProjectionVftablePtr
                }
            };
        }
    }
    /// <summary>
    /// The dialog's list follows its base-class chain: UIElement overrides, then the three
    /// composition interfaces, then the FrameworkElement, Control and ContentControl overrides, and
    /// finally the markup connector.
    /// </summary>
    internal sealed class ZALSAREL_App_Extensions_Display_Combined_CombinedDisplayDialogWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            // Eight entries match the eight initializers below. The seventh slot holds
            // content-control overrides, while the options page has page overrides in that same
            // slot.
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[8]
            {
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    // Routes native calls to overrides of UIElement virtual methods, such as
                    // automation-peer creation.
                    IID = global::ABI.Microsoft.UI.Xaml.IUIElementOverridesMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.IUIElementOverridesMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    // IAnimationObject, IVisualElement and IVisualElement2 let composition APIs
                    // treat the element as an animatable visual, for example when a composition
                    // animation targets it.
                    IID = global::ABI.Microsoft.UI.Composition.IAnimationObjectMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Composition.IAnimationObjectMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Composition.IVisualElementMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Composition.IVisualElementMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Composition.IVisualElement2Methods.IID,
                    Vtable = global::ABI.Microsoft.UI.Composition.IVisualElement2Methods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    // Carries layout and template callbacks, such as MeasureOverride,
                    // ArrangeOverride and OnApplyTemplate, to the managed class.
                    IID = global::ABI.Microsoft.UI.Xaml.IFrameworkElementOverridesMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.IFrameworkElementOverridesMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    // Control-level virtual methods, including OnGotFocus, OnKeyDown and the
                    // pointer handlers, arrive through this entry.
                    IID = global::ABI.Microsoft.UI.Xaml.Controls.IControlOverridesMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Controls.IControlOverridesMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    // Content-control overrides such as OnContentChanged come through here. The
                    // options page and the tuning pane lists do not include this interface.
                    IID = global::ABI.Microsoft.UI.Xaml.Controls.IContentControlOverridesMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Controls.IContentControlOverridesMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    // IComponentConnector carries the Connect calls that markup loading makes to
                    // wire named elements and event handlers declared in XAML to this object.
                    IID = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.AbiToProjectionVftablePtr
                }
            };
        }
    }
    /// <summary>
    /// Same layout as the dialog's list, except that page overrides take the place of
    /// content-control overrides in the seventh slot.
    /// </summary>
    internal sealed class ZALSAREL_App_Extensions_Performance_MetricOptions_PerformanceMetricOptionsPageWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            // The length of 8 must equal the eight initializers that follow.
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[8]
            {
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Xaml.IUIElementOverridesMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.IUIElementOverridesMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Composition.IAnimationObjectMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Composition.IAnimationObjectMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Composition.IVisualElementMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Composition.IVisualElementMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Composition.IVisualElement2Methods.IID,
                    Vtable = global::ABI.Microsoft.UI.Composition.IVisualElement2Methods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Xaml.IFrameworkElementOverridesMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.IFrameworkElementOverridesMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Xaml.Controls.IControlOverridesMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Controls.IControlOverridesMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    // Page navigation callbacks such as OnNavigatedTo, OnNavigatingFrom and
                    // OnNavigatedFrom reach the managed page through IPageOverrides.
                    IID = global::ABI.Microsoft.UI.Xaml.Controls.IPageOverridesMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Controls.IPageOverridesMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.AbiToProjectionVftablePtr
                }
            };
        }
    }
    /// <summary>
    /// The DisplayPage_obj1_Bindings type is exposed through IComponentConnector alone, so native
    /// code reaches it only through that interface's members.
    /// </summary>
    internal sealed class ZALSAREL_App_Extensions_Display_DisplayPage_DisplayPage_obj1_BindingsWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            // The single entry means the array length is 1, and any added interface must raise it.
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[1]
            {
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.AbiToProjectionVftablePtr
                }
            };
        }
    }
    /// <summary>
    /// PerformancePage_obj5_Bindings adds IDataTemplateExtension and IDataTemplateComponent to the
    /// connector. XAML uses these interfaces when an object drives the bindings inside a data
    /// template's content.
    /// </summary>
    internal sealed class ZALSAREL_App_Extensions_Performance_PerformancePage_PerformancePage_obj5_BindingsWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[3]
            {
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    // IDataTemplateExtension carries the per-phase binding and reset calls made as
                    // items built from a template are realized and reused.
                    IID = global::ABI.Microsoft.UI.Xaml.IDataTemplateExtensionMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.IDataTemplateExtensionMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    // IDataTemplateComponent carries the Recycle and ProcessBindings calls for the
                    // template's content, including the phase numbers used for staged binding.
                    IID = global::ABI.Microsoft.UI.Xaml.Markup.IDataTemplateComponentMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IDataTemplateComponentMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.AbiToProjectionVftablePtr
                }
            };
        }
    }
    /// <summary>
    /// The tuning pane lists seven entries, stopping at Control overrides with neither
    /// content-control nor page overrides, and ends with the markup connector.
    /// </summary>
    internal sealed class ZALSAREL_App_Extensions_Performance_Tuning_PerformanceTuningAdapterPaneWinRTTypeDetails : global::WinRT.IWinRTExposedTypeDetails
    {
        public global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            // The length of 7 must match the seven initializers, so inserting another override
            // interface means raising this count as well.
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry[7]
            {
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Xaml.IUIElementOverridesMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.IUIElementOverridesMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Composition.IAnimationObjectMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Composition.IAnimationObjectMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Composition.IVisualElementMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Composition.IVisualElementMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Composition.IVisualElement2Methods.IID,
                    Vtable = global::ABI.Microsoft.UI.Composition.IVisualElement2Methods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Xaml.IFrameworkElementOverridesMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.IFrameworkElementOverridesMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.Microsoft.UI.Xaml.Controls.IControlOverridesMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Controls.IControlOverridesMethods.AbiToProjectionVftablePtr
                },
                new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
                {
                    // With no ContentControl or Page entry before it, the connector sits in the
                    // seventh and last slot of this list.
                    IID = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.IID,
                    Vtable = global::ABI.Microsoft.UI.Xaml.Markup.IComponentConnectorMethods.AbiToProjectionVftablePtr
                }
            };
        }
    }
}
