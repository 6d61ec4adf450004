/*
 * Base for primary extension pages. Each page's title is the LocalizedName of the extension passed
 * in, and every such page reports the Primary navigation type.
 */
using ZALSAREL.App.Navigation;
using ZALSAREL.App.Extensions;

namespace ZALSAREL.App.Extensions
{
    public abstract class BaseExtensionPage : NavigationPage
    {
        readonly IAppExtension m_appExtension;

        protected BaseExtensionPage(NavigationViewModel viewModel, IAppExtension @extension, IServiceProvider services)
            : base(viewModel, services)
        {
            m_appExtension = extension;
        }

        public override string Title => m_appExtension.LocalizedName;

        public override NavigationPageType PageType => NavigationPageType.Primary;
    }
}
