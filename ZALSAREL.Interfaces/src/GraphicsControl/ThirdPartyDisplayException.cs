/*
 * Exception with a default constructor and a message constructor, derived from ZALSARELException.
 */
namespace ZALSAREL.GraphicsControl;

public class ThirdPartyDisplayException : ZALSARELException
{
    public ThirdPartyDisplayException() { }

    public ThirdPartyDisplayException(string message) : base(message) { }
}
