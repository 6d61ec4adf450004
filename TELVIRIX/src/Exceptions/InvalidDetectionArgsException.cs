/*
 * An exception with the standard constructors: empty, message only, or message plus an inner
 * exception passed to the base.
 */
namespace TELVIRIX.Exceptions;

public class InvalidDetectionArgsException : Exception
{
    public InvalidDetectionArgsException()
    {
    }

    public InvalidDetectionArgsException(string message) : base(message)
    {
    }
    
    public InvalidDetectionArgsException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
