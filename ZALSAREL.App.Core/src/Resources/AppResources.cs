/*
 * Looks up typed resources in the running application's XAML resource dictionary, and strings
 * through a ResourceLoader made on first use. When the WinUI runtime or the package resources are
 * missing, both sources become null and lookups fail without throwing. A missing string then falls
 * back to its enum name. Get throws ResourcesNotFoundException when a typed resource is absent.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.Windows.ApplicationModel.Resources;
using ZALSAREL.Resources;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Resources;

/// <summary>
/// <see cref="IResources"/> over the app's string resources (keys from <see cref="TranslationIds"/>)
/// and its XAML resources. The string resources are not in this tree: where a string cannot be
/// found its id stands in for it.
/// </summary>
internal sealed class AppResources : IResources
{
    /// <summary>
    /// Lazy makes the loader once; a null result from a caught exception is cached too, so later
    /// string lookups skip the loader without retrying.
    /// </summary>
    private readonly Lazy<ResourceLoader?> _loader = new(() =>
    {
        try
        {
            return new ResourceLoader();
        }
        catch (Exception e) when (e is System.Runtime.InteropServices.COMException or DllNotFoundException or TypeInitializationException or System.IO.FileNotFoundException)
        {
            return null;
        }
    });

    /// <summary>
    /// Null without a running WinUI application, like the string loader above.
    /// </summary>
    private static ResourceDictionary? XamlResources
    {
        get
        {
            try
            {
                return Application.Current?.Resources;
            }
            catch (Exception e) when (e is System.Runtime.InteropServices.COMException or DllNotFoundException or TypeInitializationException)
            {
                return null;
            }
        }
    }

    public T Get<T>(string resource) where T : class
        => TryGet<T>(resource, out var value) ? value! : throw new ResourcesNotFoundException(resource);

    public bool TryGet<T>(string resource, out T? value) where T : class
    {
        // A resource of another type gives null through the as cast, so it counts as not found.
        value = XamlResources is { } resources && resources.TryGetValue(resource, out var found) ? found as T : null;
        return value is not null;
    }

    public string GetString(TranslationIds resource, params string[] args)
    {
        // The key comes from AsResourceKey. If that lookup fails, the enum member's name is shown
        // instead of the translation.
        var text = TryGetString(resource.AsResourceKey(), out var found) ? found : resource.ToString();
        // Formatting happens only when arguments are given, so text without arguments is returned
        // even if it contains braces. A text "{0} items" with the argument "3" gives "3 items".
        return args.Length == 0 ? text : string.Format(System.Globalization.CultureInfo.CurrentCulture, text, args);
    }

    public bool TryGetString(string resource, out string value)
    {
        // An empty result counts as not found, so a resource whose value is empty also falls back
        // to its id.
        value = _loader.Value?.GetString(resource) ?? string.Empty;
        return value.Length > 0;
    }

    /// <summary>
    /// Only builds the package URI; nothing checks that the file exists.
    /// </summary>
    public Uri GetFileUri(string resource) => new($"ms-appx:///{resource}");

    public bool TryGetIconPathData(string resource, out string value)
    {
        // Icon path data must be a string resource in the XAML resources; any other type gives an
        // empty value and false.
        value = TryGet<string>(resource, out var data) ? data! : string.Empty;
        return value.Length > 0;
    }
}

internal static class ResourcesServiceCollectionExtensions
{
    /// <summary>
    /// A singleton, so the container shares one loader for its whole lifetime.
    /// </summary>
    public static IServiceCollection AddResources(this IServiceCollection services)
        => services.AddSingleton<IResources, AppResources>();

    public static IServiceCollection AddResourceServices(this IServiceCollection services)
        => services.AddSingleton<IResourceTheme, Themes.ResourceTheme>();
}
