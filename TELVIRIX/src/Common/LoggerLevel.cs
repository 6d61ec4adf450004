namespace TELVIRIX.Common;

/// <summary>
/// How much the library logs; each level includes the ones before it.
/// </summary>
public enum LoggerLevel
{
    OFF,
    ERROR,
    WARNING,
    INFO,
    VERBOSE
}
