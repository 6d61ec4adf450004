/*
 * Logs through a container shared by the whole class and captures standard output while the
 * logging runs. It keeps only the lines whose JSON names this class and parses each one back with
 * ILogParser. This checks level filtering, parameter encoding and exception fields. The Console
 * collection keeps it from swapping Console.Out at the same time as other classes in that
 * collection.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Logging;

namespace ZALSAREL.Implementations.Tests;

/// <summary>
/// Logging as the app registers it (AddExtendedLogging); on Linux its writer is the console.
/// </summary>
[Collection("Console")]
public class LoggingTests
{
    /// <summary>
    /// One static provider serves both tests, so they share its logger and parser.
    /// </summary>
    private static readonly IServiceProvider Services = new ServiceCollection().AddExtendedLogging().BuildServiceProvider();

    /// <summary>
    /// Replaces Console.Out with a StringWriter for the duration of the action. The finally block
    /// puts the original writer back even when the action throws, so later tests still log to the
    /// real console.
    /// </summary>
    private static string[] CaptureConsole(Action action)
    {
        var output = new StringWriter();
        var original = Console.Out;
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(original);
        }
        // Tests of other classes may log at the same time; only this class's entries count.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries)
                     .Where(line => line.Contains($"\"{nameof(LoggingTests)}\"", StringComparison.Ordinal))
                     .ToArray();
    }

    // The console line is "<time>Z: <json>".
    private static LogData ParseLine(string line)
        => Services.GetRequiredService<ILogParser>().Parse(line[(line.IndexOf("Z: ", StringComparison.Ordinal) + 3)..]);

    [Fact]
    public void EntriesFromTheConfiguredLevelUpReachTheWriterAsJsonThatParsesBack()
    {
        // The category of ILogger<LoggingTests> is the class name, which both the capture filter
        // and the Category assertion depend on.
        var logger = Services.GetRequiredService<ILogger<LoggingTests>>();

        var lines = CaptureConsole(() =>
        {
            // Debug is below the configured level and None is never written, so only the warning
            // and the error reach the writer, which gives the two lines expected below.
            logger.LogDebug("below the configured level");
            logger.Log(LogLevel.None, "never written");
            logger.LogWarning("Fan speed changed", ("rpm", 1200), ("version", new Version(1, 2)));
            logger.LogError("Write failed", new InvalidOperationException("boom"));
        });

        Assert.Equal(2, lines.Length);

        var warning = ParseLine(lines[0]);
        Assert.Equal(nameof(LoggingTests), warning.Category);
        Assert.Equal(LogLevel.Warning, warning.Level);
        Assert.Equal("Fan speed changed", warning.Message);
        // Parameter values come back as JsonElement, and an int stays a JSON number.
        Assert.Equal(1200, ((JsonElement)warning.Parameters!["rpm"]).GetInt32());
        // Values other than numbers and bools are written as their text.
        Assert.Equal("1.2", ((JsonElement)warning.Parameters["version"]).GetString());

        var error = ParseLine(lines[1]);
        Assert.Equal(LogLevel.Error, error.Level);
        // The exception type is written as the short class name, without its namespace.
        Assert.Equal("InvalidOperationException", error.Exception!.Type);
        Assert.Equal("boom", error.Exception.Message);
    }

    [Fact]
    public void ParserGivesNullForTextThatIsNotJson()
        => Assert.Null(Services.GetRequiredService<ILogParser>().Parse("System.Exception: formatting failed"));
}
