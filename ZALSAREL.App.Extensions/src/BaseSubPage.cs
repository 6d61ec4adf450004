/*
 * Base for secondary pages, which report the Secondary navigation page type instead of Primary.
 */
using ZALSAREL.App.Navigation;

namespace ZALSAREL.App.Extensions
{
    public abstract class BaseSubPage : NavigationPage
    {
        protected BaseSubPage(NavigationViewModel viewModel, IServiceProvider services)
            : base(viewModel, services)
        {
        }

        public override NavigationPageType PageType => NavigationPageType.Secondary;
    }
}
