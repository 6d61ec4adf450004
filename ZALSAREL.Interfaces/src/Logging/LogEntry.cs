/*
 * Describes one log entry, optionally tied to a Windows event log record, and derives a display
 * channel from the record's log or provider name or from Source.
 */
using System.Diagnostics.Eventing.Reader;

namespace ZALSAREL.Logging;

public record LogEntry(DateTimeOffset TimeStamp, string Source, string Category, LogLevel LogLevel, string Message, LogExceptionData Exception, IReadOnlyDictionary<string, object> Parameters, EventRecord? Record = null)
{
    public string Channel
    {
        get
        {
            var name = Record?.LogName ?? Record?.ProviderName ?? Source;

            if (string.Equals(name, "PelveRio", StringComparison.Ordinal))
                return Source;

            if (!name.StartsWith("Intel-IGS-Logs", StringComparison.Ordinal))
                return name;

            // Strips the prefix and any leading slashes or dashes, so the prefix followed by
            // "/Audit" yields "Audit"; the bare prefix alone returns the full name.
            var suffix = name["Intel-IGS-Logs".Length..].TrimStart('/', '-');

            return string.IsNullOrEmpty(suffix) ? name : suffix;
        }
    }
}
