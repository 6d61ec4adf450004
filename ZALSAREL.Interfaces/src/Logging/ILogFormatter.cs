/*
 * Turns one structured log record into text.
 */
namespace ZALSAREL.Logging;

public interface ILogFormatter
{
    string Format(LogData logData);
}
