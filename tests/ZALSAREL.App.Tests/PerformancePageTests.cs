using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Performance;
using ZALSAREL.App.Extensions.Performance.Metrics;

namespace ZALSAREL.App.Tests;

/// <summary>
/// The Performance page's sub-pages, from the app's container. The real Navigation resolves the page
/// from the registrations; WinUI can't create it on Linux, so the navigation stops in its
/// constructor, which the failure names.
/// </summary>
public sealed class PerformancePageTests : IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("app-tests").FullName;

    public PerformancePageTests() => Environment.SetEnvironmentVariable(Platform.AppLocalStorage.FolderVariable, _folder);

    public void Dispose() => Directory.Delete(_folder, true);

    [Fact]
    public async Task ThePerformancePageOpensTheMetricsPage()
    {
        using var services = AppServicesTests.Register(new AppServicesTests.TestApp()).BuildServiceProviderWithSelf();

        var failure = await Record.ExceptionAsync(() => services.GetRequiredService<PerformanceViewModel>().OpenMetricsCommand.ExecuteAsync(null));

        Assert.Contains($"{typeof(PerformanceMetricsPage).FullName}..ctor", failure?.ToString());
    }
}
