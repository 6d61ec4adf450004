/*
 * An exception usable only inside this assembly, with empty, message, and
 * message-plus-inner-exception constructors that forward to Exception.
 */
namespace TELVIRIX.Exceptions;

internal class MissingVendorApplicationException : Exception
{
    internal MissingVendorApplicationException()
    {
    }

    internal MissingVendorApplicationException(string message) : base(message)
    {
    }

    internal MissingVendorApplicationException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
