/*
 * Log writer that discards every entry it is given.
 */
namespace ZALSAREL.Logging.Writers;

internal class NullLogWriter : ILogWriter
{
    public void Write(LogData logData)
    {
    }
}
