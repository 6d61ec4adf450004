/*
 * Checks that ProcessManager.OpenLink passes a link with a query string to the shell unchanged,
 * using an xdg-open script on the PATH that writes down the argument it receives.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Logging;
using ZALSAREL.Processes;
using ZALSAREL.Threading;

namespace ZALSAREL.Implementations.Tests;

/// <summary>
/// Links open through the shell; on Linux that is the first xdg-open on the PATH, here a script
/// that records the link it is handed.
/// </summary>
public class ProcessManagerTests
{
    [Fact]
    public void ALinkWithAQueryReachesTheShellAsItIs()
    {
        using var services = new ServiceCollection()
            .AddSingleton<IDispatcher, ImmediateDispatcher>()
            .AddExtendedLogging()
            .AddSingleton<ICommonServices, CommonServices>()
            .BuildServiceProvider();
        var folder = Directory.CreateTempSubdirectory();
        var opened = Path.Combine(folder.FullName, "opened");
        var script = Path.Combine(folder.FullName, "xdg-open");
        // The script writes to a .tmp file and then renames it, so the polled file appears only
        // once it holds the whole link.
        File.WriteAllText(script, $"#!/bin/sh\nprintf '%s' \"$1\" > {opened}.tmp && mv {opened}.tmp {opened}\n");
        File.SetUnixFileMode(script, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        var path = Environment.GetEnvironmentVariable("PATH");
        // Putting the folder first makes this script win over any system xdg-open; PATH is
        // process-wide, so finally restores it.
        Environment.SetEnvironmentVariable("PATH", folder.FullName + Path.PathSeparator + path);
        try
        {
            new ProcessManager(services.GetRequiredService<ICommonServices>()).OpenLink("https://support.example/pcie?lang=en&id=7");

            // OpenLink can return before the script runs, so the test waits up to ten seconds for
            // the file.
            Assert.True(SpinWait.SpinUntil(() => File.Exists(opened), TimeSpan.FromSeconds(10)));
            Assert.Equal("https://support.example/pcie?lang=en&id=7", File.ReadAllText(opened));
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
            folder.Delete(recursive: true);
        }
    }
}
