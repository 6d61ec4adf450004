/*
 * Maps log levels to Windows event log entry types. Trace, debug and information become
 * Information, critical is grouped with error as Error, and any other level falls back to
 * Information.
 */
using System.Diagnostics;

namespace ZALSAREL.Logging.Writers
{
    internal static class EventLogExtensions
    {
        public static EventLogEntryType ToEventLogEntryType(this LogLevel logLevel)
        {
            return logLevel switch
            {
                LogLevel.Trace => EventLogEntryType.Information,
                LogLevel.Debug => EventLogEntryType.Information,
                LogLevel.Information => EventLogEntryType.Information,
                LogLevel.Warning => EventLogEntryType.Warning,
                LogLevel.Error => EventLogEntryType.Error,
                LogLevel.Critical => EventLogEntryType.Error,
                _ => EventLogEntryType.Information
            };
        }
    }
}
