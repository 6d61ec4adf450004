using System;
using System.Threading.Tasks;

namespace ZALSAREL.App;

/// <summary>
/// This interface is required to support page navigation.
/// </summary>
public interface INavigationPage
{
    NavigationPageType PageType { get; }
    string Title { get; }
    object? DataContext { get; set; }
    /// <summary>
    /// Whether the page instance may be kept and reused from the page cache.
    /// </summary>
    bool SupportsPageCache { get; }

    /// <summary>
    /// This is the content that is displayed above the main content of the page.
    /// </summary>
    object? HeaderContent { get; }

    /// <summary>
    /// This is the content that is displayed below the main content of the page.
    /// </summary>
    object? FooterContent { get; }
    /// <summary>
    /// Returns false to cancel leaving the page. The next page type is given when it is known.
    /// </summary>
    Task<bool> OnNavigatingFrom(Type? nextPage = null);
    /// <summary>
    /// Receives the navigation parameter before the page is shown.
    /// </summary>
    void OnNavigatingTo(object? parameter);
    void OnNavigatedTo();
    /// <summary>
    /// Lets navigation skip a page that already matches the requested type and parameter.
    /// </summary>
    bool IsSamePageType(Type pageType, object? parameter);
}
