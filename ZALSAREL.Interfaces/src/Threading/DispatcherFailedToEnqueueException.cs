/*
 * Exception type deriving from ZALSARELException, with only a parameterless constructor and no
 * data.
 */
namespace ZALSAREL.Threading
{
    public class DispatcherFailedToEnqueueException : ZALSARELException
    {
        public DispatcherFailedToEnqueueException()
        {
        }
    }
}
