/*
 * Declares delegate signatures for reading and writing a value on an object instance, adding an
 * item to a collection, adding a keyed item to a dictionary, creating an object from a string or
 * with no arguments, boxing an instance, and running a static initializer.
 */
using System.Diagnostics.CodeAnalysis;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using global::System;
using global::System.Collections.Generic;
using global::System.Collections.ObjectModel;
using global::System.Globalization;
using global::System.Numerics;
using global::System.Threading;
using global::Windows.Foundation;
using global::Windows.UI.Xaml.Interop;
using global::Microsoft.UI.Xaml.Automation.Provider;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Input;
using global::Microsoft.UI.Xaml.Media.Animation;
using global::Microsoft.UI.Xaml.Media.Imaging;
using global::Microsoft.UI.Xaml.Navigation;

namespace ZALSAREL.App.Overlay.App_Overlay_XamlTypeInfo
{
    delegate void Setter(object instance, object value);
    delegate object Getter(object instance);
    delegate void AddToCollection(object instance, object item);
    /// <summary>
    /// Key and item arrive as separate object arguments, so a dictionary adder needs no pair type.
    /// </summary>
    delegate void AddToDictionary(object instance, object key, object item);
    delegate object CreateFromStringMethod(string args);
    delegate object Activator();
    delegate object BoxInstanceMethod(object instance);
    delegate void StaticInitializer();
}
