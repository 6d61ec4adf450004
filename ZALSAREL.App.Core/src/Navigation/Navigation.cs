/*
 * Moves between pages fetched from IPageCache and keeps earlier pages, with their parameters, on a
 * back stack. NavigateCore does every move: it skips a repeat of the current page, asks the page
 * being left, fetches the new one, adjusts the stack, then publishes the page and its timings.
 * Navigate, GoBack and Reload differ only in the stack action and flags they pass.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Reactive;

namespace ZALSAREL.App.Navigation;

/// <summary>
/// Navigation between the app's pages with a back stack. The page being left can refuse; each
/// navigation is timed into <see cref="Statistics"/>.
/// </summary>
internal sealed class Navigation(IServiceProvider services) : INavigation, IAsyncStartup
{
    /// <summary>
    /// Entries are (page type, parameter) pairs, so going back rebuilds a page with the parameter
    /// it had.
    /// </summary>
    private readonly Stack<(Type Type, object? Parameter)> _backStack = new();
    private readonly Subject<INavigationPage> _page = new();
    private readonly ValueSubject<NavigationStatistics> _statistics = new(new NavigationStatistics(TimeSpan.Zero, TimeSpan.Zero, TimeSpan.Zero));
    /// <summary>
    /// Null until the first successful navigation, so the first page pushes nothing onto the back
    /// stack.
    /// </summary>
    private (Type Type, object? Parameter)? _current;

    public bool CanGoBack => _backStack.Count > 0;
    public INavigationPage CurrentPage { get; private set; } = null!;
    public IObservable<INavigationPage> Page => _page.AsObservable();
    public IValueObservable<NavigationStatistics> Statistics => _statistics.AsValueObservable();

    public Task RunStartupAsync() => Task.CompletedTask;

    public Task<bool> Navigate(Type pageType, object? parameter = null, NavigationStackAction stackAction = NavigationStackAction.None)
        => NavigateCore(pageType, parameter, stackAction, push: true);

    public Task<bool> GoBack()
    {
        if (!CanGoBack)
        {
            return Task.FromResult(false);
        }
        // Only peeks: NavigateCore pops the entry after the current page agrees to leave, so a
        // refused move leaves the stack unchanged.
        var (type, parameter) = _backStack.Peek();
        return NavigateCore(type, parameter, NavigationStackAction.Pop, push: false);
    }

    public async Task Reload()
    {
        if (_current is { } current)
        {
            // reload skips the same-page check, push is false and the stack action is None, so the
            // back stack is unchanged.
            await NavigateCore(current.Type, current.Parameter, NavigationStackAction.None, push: false, reload: true);
        }
    }

    private async Task<bool> NavigateCore(Type pageType, object? parameter, NavigationStackAction stackAction, bool push, bool reload = false)
    {
        // A call for the page already shown, with an equal parameter, does nothing and reports
        // false.
        if (!reload && CurrentPage is not null && CurrentPage.IsSamePageType(pageType, parameter))
        {
            return false;
        }
        var watch = Stopwatch.StartNew();
        if (CurrentPage is not null && !await CurrentPage.OnNavigatingFrom(pageType))
        {
            return false;
        }
        var navigating = watch.Elapsed;
        // Whether the page is reused or made anew is decided by the page cache.
        var page = services.GetRequiredService<IPageCache>().GetPage(pageType);
        if (page is null)
        {
            return false;
        }
        var loaded = watch.Elapsed;

        switch (stackAction)
        {
            case NavigationStackAction.Clear:
                _backStack.Clear();
                break;
            case NavigationStackAction.Pop when _backStack.Count > 0:
                _backStack.Pop();
                break;
        }
        // GoBack passes push false, so the page left by going back is dropped rather than pushed;
        // there is no forward stack.
        if (push && stackAction != NavigationStackAction.Clear && _current is { } previous)
        {
            _backStack.Push(previous);
        }

        // CurrentPage is set before the page is published, so subscribers to Page already see it
        // as current.
        _current = (pageType, parameter);
        page.OnNavigatingTo(parameter);
        CurrentPage = page;
        _page.OnNext(page);
        page.OnNavigatedTo();
        // The three spans are page fetch, leave check and publishing. If the leave check ends at 5
        // ms, the page arrives at 12 ms and publishing ends at 15 ms, the record is (7, 5, 3).
        _statistics.OnNext(new NavigationStatistics(loaded - navigating, navigating, watch.Elapsed - loaded));
        return true;
    }
}
