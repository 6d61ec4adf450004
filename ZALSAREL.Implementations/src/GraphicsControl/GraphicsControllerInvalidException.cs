/*
 * Raised by the factory's startup guard when its check fails.
 */
namespace ZALSAREL.GraphicsControl
{
    public class GraphicsControllerInvalidException : ZALSARELException
    {
    }
}
