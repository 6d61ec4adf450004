/*
 * Builds a structured log record from text.
 */
namespace ZALSAREL.Logging;

public interface ILogParser
{
    LogData Parse(string text);
}
