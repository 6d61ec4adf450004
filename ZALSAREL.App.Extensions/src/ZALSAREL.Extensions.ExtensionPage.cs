/*
 * Strongly typed extension page that keeps ViewModel in step with the DataContext. It drives the
 * XAML-generated bindings through reflected Update and StopTracking delegates. The constructor
 * subscribes to DataContextChanged and Loading, and the Loading handler captures the bindings for
 * later ViewModel changes.
 */
using Microsoft.UI.Xaml;

using ZALSAREL.App.Navigation;
using ZALSAREL.Logging;

namespace ZALSAREL.App.Extensions
{
    public abstract class ExtensionPageT<TAppExtension, TPage, TViewModel> : BaseExtensionPage
        where TAppExtension : IAppExtension
        where TPage : ExtensionPageT<TAppExtension, TPage, TViewModel>
        where TViewModel : NavigationViewModel
    {
        protected ExtensionPageT(TAppExtension extension, TViewModel viewModel, IServiceProvider services) : base(viewModel, extension, services)
        {
            Extension = extension;
            m_viewModel = viewModel;

            DataContextChanged += OnDataContextChanged;

            Loading += OnLoading;

            Logger.LogDebug("Created");
        }

        ILogger<TPage> Logger => GetLogger<TPage>();

        public TAppExtension Extension { get; }

        public override bool SupportsPageCache => true;

        TViewModel m_viewModel;
        
        public TViewModel ViewModel
        {
            get => m_viewModel;
            set
            {
                if (m_viewModel == value)
                {
                    return;
                }

                // The order is fixed. The changing hook still sees the old model, and tracking
                // stops before the swap. Update runs after the changed hook, which receives the
                // newly assigned model.
                OnViewModelChanging(m_viewModel, value);
                m_bindingsMethods?.StopTracking?.Invoke();
                m_viewModel = value;
                OnViewModelChanged(m_viewModel);
                m_bindingsMethods?.Update?.Invoke();
            }
        }

        protected virtual void OnViewModelChanging(TViewModel oldValue, TViewModel newValue)
        {
        }

        protected virtual void OnViewModelChanged(TViewModel oldValue)
        {
        }

        void OnDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs e)
        {
            // A DataContext that is null or not a TViewModel sets ViewModel to null.
            ViewModel = (e.NewValue as TViewModel)!;
        }

        // When this page is loading, attempt to get the generated bindings methods.
        (Action? Update, Action? StopTracking)? m_bindingsMethods = null;

        void OnLoading(FrameworkElement? sender, object args)
        {
            if (m_bindingsMethods is not null)
            {
                return;
            }

            // If the control has no generated Bindings, this stays null and the lookup is retried
            // on the next Loading.
            m_bindingsMethods = this.GetBindingsMethods();
        }
    }
}
