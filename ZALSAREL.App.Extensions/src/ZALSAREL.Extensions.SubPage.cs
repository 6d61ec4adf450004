/*
 * Strongly typed secondary page with the same view model and bindings handling as the extension
 * page, but without an extension. The DataContext drives ViewModel, Loading captures the generated
 * bindings by reflection, and each ViewModel change stops tracking, swaps the model and refreshes
 * the bindings.
 */
using Microsoft.UI.Xaml;

using ZALSAREL.App.Navigation;
using ZALSAREL.Logging;


namespace ZALSAREL.App.Extensions
{
    public abstract class SubPageT<TPage, TViewModel> : BaseSubPage
        where TPage : SubPageT<TPage, TViewModel>
        where TViewModel : NavigationViewModel
    {
        protected SubPageT(TViewModel viewModel, IServiceProvider services) : base(viewModel, services)
        {
            m_viewModel = viewModel;

            DataContextChanged += OnDataContextChanged;
            Loading += OnLoading;

            Logger.LogDebug("Created");
        }

        ILogger<TPage> Logger => GetLogger<TPage>();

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

                OnViewModelChanging(m_viewModel, value);
                // Before the first Loading the bindings are not captured yet. A change at that
                // point only runs the hooks and updates the field.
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
            // Any DataContext other than a TViewModel leaves ViewModel null.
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

            // Captured once. A null result, when no generated Bindings field exists, is retried on
            // later Loading events.
            m_bindingsMethods = this.GetBindingsMethods();
        }
    }
}
