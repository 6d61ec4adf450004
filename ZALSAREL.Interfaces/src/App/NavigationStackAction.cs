/*
 * Tells Navigate what to do with the back stack: nothing, pop or clear.
 */
namespace ZALSAREL.App;

public enum NavigationStackAction
{
    None,
    Pop,
    Clear
}
