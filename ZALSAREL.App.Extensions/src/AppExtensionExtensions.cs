/*
 * Decides whether an app extension counts as visible.
 */
namespace ZALSAREL.App.Extensions;

public static class AppExtensionExtensions
{
    public static bool IsVisible(this IAppExtension? extension)
    {
        // Null, or either flag false, fails the pattern and returns false.
        return extension is { IsAvailable: true, IsEnabled: true };
    }
}
