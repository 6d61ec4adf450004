using System.Diagnostics.CodeAnalysis;

namespace ZALSAREL.Service.API;

/// <summary>
/// Represents an exception specific to service operations that includes a reference to the related service result.
/// </summary>
/// <param name="result">The result of the service operation that caused the exception.</param>
/// <param name="message">The message that describes the error.</param>
/// <param name="innerException">The exception that is the cause of the current exception, or null if no inner exception is specified.</param>
public sealed class ServiceException(
    ServiceResult result,
    string? message = null,
    Exception? innerException = null) : Exception(message, innerException)
{
    /// <summary>
    /// Gets the result associated with the associated service operation.
    /// </summary>
    public ServiceResult Result { get; private set; } = result;
}

/// <summary>
/// Turns a failed check into a ServiceException that carries a ServiceResult, so callers can report
/// a result code instead of a generic exception.
/// </summary>
public static class ServiceGuard
{
    /// <summary>
    /// Throws a <see cref="ServiceException"/> if the specified condition is not met.
    /// </summary>
    /// <param name="value">The condition to evaluate. If true, no exception is thrown; if false, an exception is thrown.</param>
    /// <param name="result">The result to associate with the thrown exception when the condition is false.</param>
    public static void IsTrue([DoesNotReturnIf(false)] bool value, ServiceResult result, string? message = null, Exception? innerException = null)
    {
        // Because of DoesNotReturnIf(false), the compiler treats the condition as true after this
        // call returns.
        if (value)
        {
            return;
        }

        // Throw is marked DoesNotReturn, so flow analysis knows control ends here.
        Throw(result, message, innerException);
    }

    /// <summary>
    /// Throws a <see cref="ServiceException"/> if the specified object is null.
    /// </summary>
    /// <param name="obj">The object to check for null.</param>
    /// <param name="result">The result to associate with the thrown exception when the object is null.</param>
    public static void IsNotNull(object? obj, ServiceResult result, string? message = null, Exception? innerException = null)
    {
        if (obj is not null)
        {
            return;
        }

        Throw(result, message, innerException);
    }

    /// <summary>
    /// Throws a <see cref="ServiceException"/> with the specified result and optional messages.
    /// </summary>
    /// <remarks>
    /// Use this method to signal an unrecoverable service error when checking preconditions or validating
    /// parameters.
    /// </remarks>
    /// <param name="result">The result object that describes the failure condition. This value indicates why the exception is being thrown.</param>
    /// <param name="message">The message that describes the error.</param>
    /// <param name="innerException">The exception that is the cause of the current exception, or null if no inner exception is specified.</param>
    [DoesNotReturn]
    public static void Throw(ServiceResult result, string? message = null, Exception? innerException = null)
    {
        // This must always throw. The DoesNotReturn attribute promises that to the compiler, and
        // callers rely on it for definite-assignment and null analysis.
        throw new ServiceException(result, message, innerException);
    }
}
