/*
 * Log writer whose Write checks the exception and loops over the parameters but produces no
 * output.
 */
namespace ZALSAREL.Logging.Writers;

internal class DebugLogWriter : ILogWriter
{
    public void Write(LogData logData)
    {
        if (logData.Exception is not null)
        {

        }

        if (logData.Parameters is not null)
        {
            foreach (var (key, value) in logData.Parameters)
            {
            }
        }
    }
}
