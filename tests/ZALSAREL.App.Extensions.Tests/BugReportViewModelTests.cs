using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Settings.BugReport;
using ZALSAREL.BugReporter;
using ZALSAREL.DeviceControl.CPU;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Service.API;
using ZALSAREL.Settings;
using ZALSAREL.Wrappers.GraphicsAPIs;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The bug-report page's view model over the program's services: settings in a temporary app local
/// folder, the registered reporter over the framework HttpClient.
/// </summary>
public sealed class BugReportViewModelTests : IDisposable
{
    private readonly AppServices _app = new();

    // The app's container with the rest of AddFunctionality that the diagnostics report reads.
    private readonly ServiceProvider _services = AppServices.Registrations()
        .AddGraphicsControl()
        .AddCPUControl()
        .AddClientServiceRequests()
        .AddSingleton<IGraphicsApisWrapper, GraphicsApisWrapper>()
        .BuildServiceProvider();

    public void Dispose()
    {
        _services.Dispose();
        _app.Dispose();
    }

    private SettingsBugReportViewModel FilledForm() => new(_services)
    {
        FormContent = "The fan curve resets after sleep.",
        FormContactMeToggleValue = true,
        FormGivenName = "Ann",
        FormSurname = "O'Neil-Smith",
        FormEmailAddress = "ann@example.test",
        FormCountrySelectedItem = new CountryItem("Germany", "DEU"),
        FormIncludeDxReportToggleValue = false,
        FormAgreeToPoliciesCheckboxValue = true
    };

    // The diagnostics report is gathered first (over the simulated card; no graphics service runs,
    // so the controller falls back after its 5 s ping); a failure there would leave no result code.
    [Fact]
    public async Task SubmitHandsTheFormToTheReporterWhoseCredentialErrorReachesTheViewModel()
    {
        var viewModel = FilledForm();
        viewModel.FormIncludeDxReportToggleValue = true;
        Assert.True(viewModel.IsSendReportEnabled);

        try
        {
            await viewModel.SendReportCommand.ExecuteAsync(null);
        }
        catch (Exception ex) when (ex is not Xunit.Sdk.XunitException)
        {
            // The progress dialog is a WinUI ContentDialog, which can't be created on Linux; the
            // submission runs beside it all the same.
        }

        Assert.Equal(BugReportResult.TokenAcquisitionError, viewModel.SendResultCode);
        Assert.Equal(BugReportProgress.SendError, viewModel.ReportProgress);
        Assert.True(viewModel.SendIsError);
        Assert.True(viewModel.ShowCloseButton);
        // A failed submission keeps the draft and counts no sent report.
        Assert.Equal("The fan curve resets after sleep.", viewModel.FormContent);
        Assert.Empty(_services.GetUserSettings<BugReportUserSettingsData>().Data.SentTimes);
    }

    [Theory]
    [InlineData("content")]
    [InlineData("givenName")]
    [InlineData("email")]
    [InlineData("agreement")]
    public void AnEmptyOrInvalidRequiredFieldDisablesSending(string field)
    {
        var viewModel = FilledForm();
        switch (field)
        {
            case "content": viewModel.FormContent = ""; break;
            case "givenName": viewModel.FormGivenName = " "; break;
            case "email": viewModel.FormEmailAddress = "ann@"; break;
            case "agreement": viewModel.FormAgreeToPoliciesCheckboxValue = false; break;
        }

        Assert.False(viewModel.IsSendReportEnabled);
    }

    [Fact]
    public void ContactFieldsAreNotRequiredWhenNoContactIsWanted()
    {
        var viewModel = FilledForm();
        viewModel.FormContactMeToggleValue = false;
        viewModel.FormGivenName = "";
        viewModel.FormEmailAddress = "";

        Assert.True(viewModel.IsSendReportEnabled);
    }
}
