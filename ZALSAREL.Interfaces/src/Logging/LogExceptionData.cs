/*
 * Carries an exception's type name, message, inner exception type name and stack trace as plain
 * strings for logging and JSON round-trips.
 */
using System.Text.Json.Serialization;

namespace ZALSAREL.Logging;

public class LogExceptionData
{
    /// <summary>
    /// Keeps only the inner exception's type name, not its message, and leaves StackTrace null.
    /// </summary>
    public LogExceptionData(Exception ex)
    {
        Type = ex.GetType().Name;
        Message = ex.Message;
        InnerException = ex.InnerException?.GetType().Name;
    }


    [JsonConstructor]
    public LogExceptionData(string type, string message, string? innerException = null, string? stackTrace = null)
    {
        Type = type;
        Message = message;
        InnerException = innerException;
        StackTrace = stackTrace;
    }

    public string Type { get; }
    public string Message { get; }
    public string? InnerException { get; }
    public string? StackTrace { get; }
}
