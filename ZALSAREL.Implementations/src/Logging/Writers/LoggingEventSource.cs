using System.Diagnostics.Tracing;

namespace ZALSAREL.Logging.Writers;

/// <summary>
/// The event source that EventLogWriter writes through: one event per source (app, service,
/// overlay). The formatted entry is the first payload field, which EventLogReaderExtensions reads
/// back; the level follows it.
/// </summary>
[EventSource(Name = "ZALSAREL-Logs")]
internal sealed class LoggingEventSource : EventSource
{
    public static readonly LoggingEventSource Log = new();

    [Event(1)]
    public void WriteAppMessage(string message, LogLevel level) => WriteEvent(1, message, (int)level);

    [Event(2)]
    public void WriteServiceMessage(string message, LogLevel level) => WriteEvent(2, message, (int)level);

    [Event(3)]
    public void WriteOverlayMessage(string message, LogLevel level) => WriteEvent(3, message, (int)level);
}
