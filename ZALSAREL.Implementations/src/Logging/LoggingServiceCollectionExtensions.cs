using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Logging.Formatters;
using ZALSAREL.Logging.Parsers;
using ZALSAREL.Logging.Writers;

namespace ZALSAREL.Logging;

public static class LoggingServiceCollectionExtensions
{
    /// <summary>
    /// Registers <see cref="ILogger{T}"/> for every T, writing JSON-formatted entries of the app's
    /// source from Information up: to the event log on Windows, to the console elsewhere.
    /// </summary>
    public static IServiceCollection AddExtendedLogging(this IServiceCollection services)
    {
        services.AddSingleton(new LoggerConfiguration(EventLogWriter.kAppSourceName, LogLevel.Information))
                .AddSingleton<ILogFormatter, JsonLogFormatter>()
                .AddSingleton<ILogParser, JsonLogParser>()
                .AddSingleton(typeof(ILogger<>), typeof(Logger<>));

        if (OperatingSystem.IsWindows())
            services.AddSingleton<ILogWriter, EventLogWriter>();
        else
            services.AddSingleton<ILogWriter, ConsoleLogWriter>();

        return services;
    }
}
