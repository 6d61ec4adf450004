using System.Runtime.InteropServices;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Performance.Metrics;
using ZALSAREL.GraphicsControl;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Service.API;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The metrics page's process list from the service, which runs here as its Main starts it; the system's GPU
/// counters that it reads are the stand-in of stubs/PerformanceCounter over the simulated card, which this process
/// has open.
/// </summary>
public sealed class GpuProcessListTests : IDisposable
{
    private readonly FileStream _pipes = PerformanceTuningViewModelTests.LockServicePipes();
    private readonly AppServices _app = new();
    private readonly ServiceProvider _services = AppServices.Registrations()
        .AddClientServiceRequests()
        .AddGraphicsControl()
        .AddPerformanceMetrics()
        .BuildServiceProvider();

    public void Dispose()
    {
        _services.Dispose();
        _app.Dispose();
        _pipes.Dispose();
    }

    [DllImport("libc")]
    private static extern int setsid();

    [Fact]
    public async Task TheProcessListHoldsTheProcessesThatTheServiceReports()
    {
        // The service leaves out session 0, the system's own; a test host in a container can be in it, where a
        // desktop program would have its own session.
        if (!OperatingSystem.IsWindows() && System.Diagnostics.Process.GetCurrentProcess().SessionId == 0)
        {
            setsid();
        }

        await using var service = new RunningService();
        using var page = _services.GetRequiredService<PerformanceMetricsViewModel>();
        page.OnNavigatingTo();

        // The service's first answers are empty while it takes its first GPU utilization samples.
        var deadline = DateTime.UtcNow + TimeSpan.FromSeconds(20);
        do
        {
            await Task.Delay(200);
            page.OnNavigatedTo();
            page.OnNavigatingFrom();
        }
        while (page.GpuProcessList.Count == 0 && DateTime.UtcNow < deadline);

        var listed = Assert.Single(page.GpuProcessList);
        Assert.Equal(Environment.ProcessId, listed.Process.Id);
        Assert.Equal(-1, page.ActiveProcessIndex);
    }
}
