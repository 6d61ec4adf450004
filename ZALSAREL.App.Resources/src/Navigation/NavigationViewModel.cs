using System;
using System.Threading.Tasks;
using ZALSAREL.Logging;
using ZALSAREL.Threading;
using ZALSAREL.Windowing;

namespace ZALSAREL.App.Navigation
{
    /// <summary>
    /// Base of the view models behind the pages that navigation shows: the app's services, and the
    /// navigation steps that the page hands on.
    /// </summary>
    public abstract class NavigationViewModel : BaseViewModel
    {
        protected NavigationViewModel(IServiceProvider services)
        {
            Services = services;
        }

        public IServiceProvider Services { get; }

        public IResources Resources => Services.Resources;

        protected IDispatcher Dispatcher => Services.Dispatcher;

        protected INavigation Navigation => Services.Navigation;

        protected IDialog Dialog => Services.Dialog;

        protected ITelemetry Telemetry => Services.Telemetry;

        /// <summary>
        /// Set once the page showing this view model has loaded.
        /// </summary>
        public bool IsPageLoaded { get; private set; }

        public virtual void OnPageLoaded() => IsPageLoaded = true;

        public virtual void OnNavigatingTo(object? parameter = null)
        {
        }

        public virtual void OnNavigatedTo()
        {
        }

        /// <summary>
        /// Returns false to stay on the page.
        /// </summary>
        public virtual Task<bool> OnNavigatingFrom(Type? nextPage = null) => Task.FromResult(true);
    }

    /// <summary>
    /// T selects the logger category.
    /// </summary>
    public abstract class NavigationViewModel<T> : NavigationViewModel
        where T : class
    {
        protected NavigationViewModel(IServiceProvider services) : base(services)
        {
        }

        protected ILogger<T> Logger => Services.GetLogger<T>();
    }
}
