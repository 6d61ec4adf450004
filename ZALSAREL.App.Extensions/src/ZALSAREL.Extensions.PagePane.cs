/*
 * Gives user-control panes a ViewModel dependency property typed to the concrete view model, so
 * XAML can bind to it.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

using ZALSAREL.App.Navigation;

namespace ZALSAREL.App.Extensions
{
    public abstract partial class PagePane : UserControl
    {
        protected PagePane()
        {
        }
    }

    public abstract partial class PagePaneT<TPagePane, TViewModel> : PagePane
        where TPagePane : PagePaneT<TPagePane, TViewModel>
        where TViewModel : NavigationViewModel
    {
        // ViewModel DependencyProperty
        public TViewModel ViewModel
        {
            get => (TViewModel)GetValue(ViewModelProperty);
            set => SetValue(ViewModelProperty, value);
        }

        /// <summary>
        /// A separate property is registered for each closed generic type. Its default is null,
        /// which the getter returns when nothing is set.
        /// </summary>
        public static readonly DependencyProperty ViewModelProperty
            = DependencyProperty.Register(nameof(ViewModel), typeof(TViewModel), typeof(PagePaneT<TPagePane, TViewModel>), new PropertyMetadata(default));
    }
}
