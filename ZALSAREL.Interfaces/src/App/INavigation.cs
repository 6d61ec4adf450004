/*
 * Navigation contract: Navigate moves to a page type with an optional parameter and back-stack
 * action, and GoBack returns to the previous page. Both report success as a bool.
 */
using System;
using System.Threading.Tasks;
using ZALSAREL.Reactive;

namespace ZALSAREL.App;

public interface INavigation
{
    bool CanGoBack { get; }
    INavigationPage CurrentPage { get; }
    IObservable<INavigationPage> Page { get; }
    IValueObservable<NavigationStatistics> Statistics { get; }
    Task<bool> Navigate(Type pageType, object? parameter = null, NavigationStackAction stackAction = NavigationStackAction.None);
    Task<bool> GoBack();
    Task Reload();
}
