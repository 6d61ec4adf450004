using System.Diagnostics;
using TELVIRIX.Common;

namespace TELVIRIX;

/// <summary>
/// The library's log. Messages at or above the configured <see cref="LoggerLevel"/> go to
/// <see cref="Trace"/>; OFF writes nothing.
/// </summary>
internal static class Logger
{
    /// <summary>
    /// Set by each <see cref="TelvirixConfiguration"/>, so the last one created decides.
    /// </summary>
    internal static LoggerLevel Level { get; set; } = LoggerLevel.INFO;

    internal static void Error(string message) => Write(LoggerLevel.ERROR, message);

    internal static void Warning(string message) => Write(LoggerLevel.WARNING, message);

    internal static void Info(string message) => Write(LoggerLevel.INFO, message);

    internal static void Verbose(string message) => Write(LoggerLevel.VERBOSE, message);

    private static void Write(LoggerLevel level, string message)
    {
        if (level <= Level)
        {
            Trace.WriteLine($"TELVIRIX {level}: {message}");
        }
    }
}
