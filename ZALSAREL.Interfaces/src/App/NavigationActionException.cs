/*
 * Exception for navigation failures; an optional message is passed to the base exception.
 */
namespace ZALSAREL.App;

public class NavigationActionException : ZALSARELException
{
    public NavigationActionException() { }
    public NavigationActionException(string message) : base(message) { }
}
