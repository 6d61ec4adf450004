/*
 * Formats each entry with the injected formatter and prints it to the console, prefixed by the
 * current time with six fractional-second digits.
 */
using System;

namespace ZALSAREL.Logging.Writers;

internal class ConsoleLogWriter(ILogFormatter formatter) : ILogWriter
{
    public void Write(LogData logData)
    {
        string message = Formatter.Format(logData);
        Console.WriteLine($"{DateTime.Now:yyyy-MM-ddTHH:mm:ss.ffffffZ}: {message}");
    }

    internal ILogFormatter Formatter { get; } = formatter;
}
