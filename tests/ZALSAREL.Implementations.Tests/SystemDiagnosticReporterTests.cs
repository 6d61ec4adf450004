/*
 * Resolves the diagnostics reporter from a container holding the graphics, CPU, platform, settings
 * and client registrations. It checks the report by its headers and by regular-expression
 * patterns, so any non-zero vendor ID, memory size or resolution passes.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App;
using ZALSAREL.DeviceControl.CPU;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using ZALSAREL.Service.API;
using ZALSAREL.Settings;
using ZALSAREL.Wrappers.GraphicsAPIs;

namespace ZALSAREL.Implementations.Tests;

/// <summary>
/// The diagnostics report over the services the app registers for it (AddFunctionality's calls):
/// the simulated card and display, and what this OS answers.
/// </summary>
public class SystemDiagnosticReporterTests : IDisposable
{
    private readonly ServiceProvider services_ = new ServiceCollection()
        .AddSingleton<ZALSAREL.Threading.IDispatcher, ZALSAREL.Threading.ImmediateDispatcher>()
        .AddExtendedLogging()
        .AddGraphicsControl()
        .AddCPUControl()
        .AddPlatform()
        .AddSettings()
        .AddClientServiceRequests()
        .AddSingleton<IGraphicsApisWrapper, GraphicsApisWrapper>()
        .BuildServiceProvider();

    public void Dispose() => services_.Dispose();

    [Fact]
    public void The_report_lists_the_adapter_its_memory_and_display()
    {
        var report = services_.GetRequiredService<ISystemDiagnosticReporter>().GenerateDiagnosticReport(CancellationToken.None);

        Assert.StartsWith("========== System Diagnostics Report ==========", report);
        Assert.Contains("--- Graphics Adapter 0 ---", report);
        Assert.Matches(@"Adapter Name: \S+", report);
        // The class [1-9] requires a non-zero first digit, so a vendor ID or memory size of 0
        // fails.
        Assert.Matches(@"Vendor ID: [1-9]", report);
        Assert.Matches(@"Total Size: [1-9]", report);
        Assert.Contains("-[ Display 0 ]-", report);
        // A resolution such as 1920x1080 matches; 0x0 doesn't.
        Assert.Matches(@"Current Resolution: [1-9]\d*x[1-9]", report);
    }

    [Fact]
    public void A_cancelled_report_throws_instead_of_returning_a_part()
    {
        // Assert.Throws demands exactly OperationCanceledException, so a derived type such as
        // TaskCanceledException would fail the test.
        Assert.Throws<OperationCanceledException>(() =>
            services_.GetRequiredService<ISystemDiagnosticReporter>().GenerateDiagnosticReport(new CancellationToken(canceled: true)));
    }
}
