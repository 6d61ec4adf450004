/*
 * Hands each navigation step on to the view model found in DataContext. Loading marks it loaded,
 * and navigating to, navigated to and navigating from go to its methods. The last navigation
 * parameter is kept so IsSamePageType can tell whether a request would show this page again.
 */
using System;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Controls;
using ZALSAREL.Logging;

namespace ZALSAREL.App.Navigation
{
    /// <summary>
    /// Base of the pages that navigation shows. The view model is the page's DataContext, and the
    /// page hands the navigation steps on to it.
    /// </summary>
    public abstract class NavigationPage : Page, INavigationPage
    {
        private object? _parameter;

        protected NavigationPage(NavigationViewModel viewModel, IServiceProvider services)
        {
            Services = services;
            DataContext = viewModel;
            Loaded += (_, _) => ViewModel?.OnPageLoaded();
        }

        public IServiceProvider Services { get; }

        private NavigationViewModel? ViewModel => DataContext as NavigationViewModel;

        public abstract NavigationPageType PageType { get; }

        public virtual string Title => string.Empty;

        public virtual bool SupportsPageCache => false;

        public object? HeaderContent { get; set; }

        public object? FooterContent { get; set; }

        protected ILogger<T> GetLogger<T>() where T : class => Services.GetLogger<T>();

        public virtual Task<bool> OnNavigatingFrom(Type? nextPage = null)
            => ViewModel?.OnNavigatingFrom(nextPage) ?? Task.FromResult(true);

        public virtual void OnNavigatingTo(object? parameter)
        {
            // Stored before the view model sees it, for IsSamePageType to compare against.
            _parameter = parameter;
            ViewModel?.OnNavigatingTo(parameter);
        }

        public virtual void OnNavigatedTo() => ViewModel?.OnNavigatedTo();

        /// <summary>
        /// Only the exact runtime type matches, and Equals(object, object) treats two nulls as
        /// equal, so a page reached without a parameter matches a request without one.
        /// </summary>
        public virtual bool IsSamePageType(Type pageType, object? parameter)
            => pageType == GetType() && Equals(parameter, _parameter);
    }
}
