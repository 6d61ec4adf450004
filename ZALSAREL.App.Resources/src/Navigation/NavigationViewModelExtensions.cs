/*
 * Lets code fetch a translated string through a navigation view model's own resources, converting
 * the id first.
 */
using ZALSAREL.Resources;

namespace ZALSAREL.App.Navigation
{
    public static class NavigationViewModelExtensions
    {
        public static string GetResourceString(this NavigationViewModel viewModel, string resStringId)
        {
            return viewModel.Resources.GetString(resStringId.AsTranslationId());
        }
    }
}
