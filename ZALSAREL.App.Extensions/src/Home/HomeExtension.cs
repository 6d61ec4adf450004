/*
 * Ties the home extension to its page and view model types through the generic base class.
 */
using System;

namespace ZALSAREL.App.Extensions.Home
{
    public class HomeExtension : BaseAppExtension<HomeExtension, HomePage, HomeViewModel>
    {
        public HomeExtension(IServiceProvider services) : base(services, AppExtensionName.Home, "IsHomeDriversExtensionEnabled")
        {
        }

        /// <summary>
        /// Returns true unconditionally, with no check of settings or services.
        /// </summary>
        public override bool IsAvailable => true;
    }
}
