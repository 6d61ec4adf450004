/*
 * A public exception that can be thrown with or without a message.
 */
namespace TELVIRIX.Exceptions;

public class TELVIRIXException : Exception
{
    public TELVIRIXException()
    {
    }
    
    public TELVIRIXException(string message) : base(message)
    {
    }
}
