/*
 * Decides whether to show an app extension: it must be non-null, available and enabled.
 */
namespace ZALSAREL.App.Extensions;

public static class AppExtensionExtensions
{  
    public static bool IsVisible(this IAppExtension extension) => 
        extension != null && extension.IsAvailable && extension.IsEnabled; 
}
