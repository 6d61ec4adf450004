using System;
using System.Collections.Generic;

namespace ZALSAREL.App.Navigation;

/// <summary>
/// Keeps one instance of each page that supports the page cache; other pages are made anew each time.
/// </summary>
internal sealed class PageCache(IServiceProvider services) : IPageCache
{
    private readonly Dictionary<Type, INavigationPage> _pages = [];

    public INavigationPage? GetPage(Type pageType)
    {
        if (_pages.TryGetValue(pageType, out var cached))
        {
            return cached;
        }
        var page = services.GetPage(pageType);
        if (page is { SupportsPageCache: true })
        {
            _pages[pageType] = page;
        }
        return page;
    }
}
