/*
 * Marks a navigation page as primary or secondary; INavigationPage exposes it as PageType.
 */
namespace ZALSAREL.App;

public enum NavigationPageType
{
    Primary,
    Secondary
}
