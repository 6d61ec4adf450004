/*
 * An exception that carries only a message and adds nothing to Exception.
 */
namespace TELVIRIX.Exceptions;

public class DetectionNotInitializedException : Exception
{
    public DetectionNotInitializedException(string message) : base(message)
    {
    }
}
