using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;

namespace ZALSAREL.App.Extensions;

/// <summary>
/// Specifies access to element's generated binding method.
/// </summary>
public static class UserControlExtensions
{
    /// <summary>
    /// Get a hold of the generated Bindings field on the user control using reflection
    /// </summary>
    /// <param name="userControl">The user control.</param>
    /// <returns>Update and StopTracking binder methods, if found.</returns>
    [UnconditionalSuppressMessage("AOT", "IL2075:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "XAML binding infrastructure methods are preserved by the platform.")]
    public static (Action? Update, Action? StopTracking)? GetBindingsMethods(this UserControl userControl)
    {
        // Looks for the private "Bindings" field that generated compiled bindings add to a
        // control. If the field is absent, null is returned.
        var propertyInfo = userControl.GetType().GetField("Bindings", BindingFlags.Instance | BindingFlags.NonPublic);
        if (propertyInfo == null) return null;

        // The field can be present but still unset, and that case is also reported as null.
        var bindings = propertyInfo.GetValue(userControl);
        if (bindings == null) return null;

        // Each method is looked up separately, so either action in the returned pair can be null
        // on its own.
        MethodInfo? updateMethod = bindings.GetType().GetMethod("Update");
        Action? update = null;
        if (updateMethod != null)
        {
            // The delegate holds on to this bindings instance, so later replacement of the field
            // is not seen.
            update = () => updateMethod.Invoke(bindings, null);
        }

        var stopTrackingMethod = bindings.GetType().GetMethod("StopTracking");
        Action? stopTracking = null;
        if (stopTrackingMethod != null)
        {
            stopTracking = () => stopTrackingMethod.Invoke(bindings, null);
        }

        return (update, stopTracking);
    }
}
