/*
 * Routes each log entry to one of three event-source channels chosen by the configured source
 * name. Write formats the entry with the injected formatter, and its local function looks up the
 * matching channel writer in a static table, passing the entry's level along.
 */
using System;
using System.Collections.Generic;

namespace ZALSAREL.Logging.Writers;

internal class EventLogWriter(ILogFormatter formatter, LoggerConfiguration configuration) : ILogWriter
{
    /// <summary>
    /// Keys are literal copies of the source-name constants below, and lookups use the default
    /// case-sensitive comparison, so a configured name must match exactly to reach its own channel.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, Action<string, LogLevel>> kWriteBySourceName =
        new Dictionary<string, Action<string, LogLevel>>
        {
            {"Intel-IGS-Logs-App" ,LoggingEventSource.Log.WriteAppMessage},
            {"Intel-IGS-Logs-Service" ,LoggingEventSource.Log.WriteServiceMessage},
            {"Intel-IGS-Logs-Overlay" ,LoggingEventSource.Log.WriteOverlayMessage},

        };

    /// <summary>
    /// Also serves as the lookup key when no source name is configured.
    /// </summary>
    internal const string kAppSourceName = "Intel-IGS-Logs-App";
    private const string kServiceSourceName = "Intel-IGS-Logs-Service";
    private const string kOverlaySourceName = "Intel-IGS-Logs-Overlay";

    private ILogFormatter Formatter { get; } = formatter;
    private LoggerConfiguration Configuration { get; } = configuration;

    public void Write(LogData logData)
    {
        // Any failure to format or write is swallowed, so logging never throws into the caller.
        try
        {
            WriteBySource(Formatter.Format(logData), logData.Level);
        }
        catch 
        {
        }


        void WriteBySource(string message, LogLevel level)
        {
            // A null or unknown source name both fall back to the app channel.
            var writer = kWriteBySourceName.TryGetValue(Configuration.SourceName ?? kAppSourceName, out var w) ?
                w :
                LoggingEventSource.Log.WriteAppMessage;

            writer(message, level);
        }

    }

}
