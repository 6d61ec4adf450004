/*
 * Holds one log event's category, level, message, optional exception data, parameters and source
 * name as init-only properties. The JsonConstructor attribute lets System.Text.Json rebuild it
 * through the first constructor. Deconstruct returns the six values in the same order as the
 * constructor parameters.
 */
using System.Text.Json.Serialization;

namespace ZALSAREL.Logging;

public class LogData
{
    [JsonConstructor]
    public LogData(
        string category,
        LogLevel level,
        string message,
        LogExceptionData? exception = null,
        IReadOnlyDictionary<string, object>? parameters = null,
        string? sourceName = null)
    {
        Category = category;
        Level = level;
        Message = message;
        Exception = exception;
        Parameters = parameters;
        SourceName = sourceName;
    }

    /// <summary>
    /// Takes only the type's short Name as the category, so same-named types from different
    /// namespaces share a category; for example, typeof(List&lt;int&gt;) gives "List`1".
    /// </summary>
    public LogData(
        Type category,
        LogLevel level,
        string message,
        LogExceptionData? exception = null,
        IReadOnlyDictionary<string, object>? parameters = null,
        string? sourceName = null)
        : this(category.Name, level, message, exception, parameters, sourceName)
    {
    }

    public string Category { get; init; }
    public LogLevel Level { get; init; }
    public string Message { get; init; }
    public LogExceptionData? Exception { get; init; }
    public IReadOnlyDictionary<string, object>? Parameters { get; init; }
    public string? SourceName { get; init; }

    public void Deconstruct(
        out string category,
        out LogLevel level,
        out string message,
        out LogExceptionData? exception,
        out IReadOnlyDictionary<string, object>? parameters,
        out string? sourceName)
    {
        category = Category;
        level = Level;
        message = Message;
        exception = Exception;
        parameters = Parameters;
        sourceName = SourceName;
    }
}
