/*
 * Records one structured log entry.
 */
namespace ZALSAREL.Logging;

public interface ILogWriter
{
    void Write(LogData logData);
}
