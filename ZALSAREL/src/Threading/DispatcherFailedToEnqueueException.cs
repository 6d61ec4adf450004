/*
 * Parameterless exception deriving from ZALSARELException, with no message or data of its own.
 */
namespace ZALSAREL.Threading;

public class DispatcherFailedToEnqueueException : ZALSARELException
{
    public DispatcherFailedToEnqueueException() { }
}
