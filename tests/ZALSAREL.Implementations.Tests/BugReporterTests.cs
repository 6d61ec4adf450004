using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App;
using ZALSAREL.BugReporter;
using ZALSAREL.Logging;

namespace ZALSAREL.Implementations.Tests;

/// <summary>
/// The registered bug reporter over the framework HttpClient. Its client id and secret are
/// placeholders, so a submission ends at the credential step with the reporter's own result.
/// </summary>
[Collection("Console")]
public class BugReporterTests
{
    private static readonly IServiceProvider Services = new ServiceCollection()
        .AddExtendedLogging()
        .AddPlatform()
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
