/*
 * Looks up a cached navigation page by its type. The result may be null.
 */
using System;

namespace ZALSAREL.App;

public interface IPageCache
{
    INavigationPage? GetPage(Type pageType);
}
