/*
 * Pairs a source name with the log level configured for it.
 */
namespace ZALSAREL.Logging;

public record LoggerConfiguration(string SourceName, LogLevel LogLevel);
