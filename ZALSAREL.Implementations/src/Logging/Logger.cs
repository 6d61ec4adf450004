namespace ZALSAREL.Logging;

/// <summary>
/// The <see cref="ILogger{T}"/> that AddExtendedLogging registers: an entry at or above the
/// configured level becomes one <see cref="LogData"/> under the category <typeparamref name="T"/>
/// and goes to every registered <see cref="ILogWriter"/>.
/// </summary>
public class Logger<T>(IEnumerable<ILogWriter> writers, LoggerConfiguration configuration) : ILogger<T>
{
    public bool IsEnabled(LogLevel logLevel)
        => logLevel != LogLevel.None && logLevel >= configuration.LogLevel;

    public void Log(LogLevel logLevel, string message, Exception? exception = null, IReadOnlyDictionary<string, object?>? parameters = null)
    {
        if (!IsEnabled(logLevel))
            return;

        var logData = new LogData(
            typeof(T),
            logLevel,
            message,
            exception is null ? null : new LogExceptionData(exception),
            parameters,
            configuration.SourceName);

        foreach (var writer in writers)
            writer.Write(logData);
    }
}
