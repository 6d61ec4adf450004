using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.BugReporter;
using ZALSAREL.Logging;
using ZALSAREL.Networking;

namespace ZALSAREL.Implementations.Tests;

/// <summary>
/// The registered bug reporter over the framework HttpClient. Its client id and secret are
/// placeholders, so a submission ends at the credential step with the reporter's own result.
/// </summary>
[Collection("Console")]
public class BugReporterTests
{
    // AddExtendedLogging() is the program's own call; the other lines register the same classes the
    // same way as 009's AddPlatform, which does not build yet.
    private static readonly IServiceProvider Services = new ServiceCollection()
        .AddExtendedLogging()
        .AddSingleton<IBugReporter, GraphicsCaseDetailsBugReporter>()
        .AddSingleton<IHttpClientFactory, HttpClientFactory>()
        .BuildServiceProvider();

    private static BugReportCaseDetails Details() => new()
    {
        Content = "The fan curve resets after sleep.",
        DxReport = "report",
        FirstName = "Ann",
        LastName = "Lee",
        EmailAddress = "ann@example.test",
        CountryIsoCode = "DEU"
    };

    [Fact]
    public async Task SubmissionEndsInTheTokenErrorAtTheCredentialStep()
    {
        var output = new StringWriter();
        var original = Console.Out;
        Console.SetOut(output);
        (BugReportResult, BugReportSubTask) result;
        try
        {
            result = await Services.GetRequiredService<IBugReporter>().SendBugReport(Details(), CancellationToken.None);
        }
        finally
        {
            Console.SetOut(original);
        }

        Assert.Equal((BugReportResult.TokenAcquisitionError, BugReportSubTask.CaseCreate), result);
        // The stored credentials cannot be read, so no token request goes out.
        string log = output.ToString();
        Assert.Contains("Exception during GraphicsCaseDetails authentication", log);
        Assert.Contains("Cryptographic", log);
    }

    [Fact]
    public async Task CancelledSubmissionIsRethrownNotMappedToAResult()
    {
        using var cancelled = new CancellationTokenSource();
        cancelled.Cancel();

        await Assert.ThrowsAnyAsync<OperationCanceledException>(
            () => Services.GetRequiredService<IBugReporter>().SendBugReport(Details(), cancelled.Token));
    }
}
