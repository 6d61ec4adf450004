using System;
using System.Diagnostics;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using ZALSAREL.Logging;

namespace ZALSAREL.Memory;

/// <summary>
/// How often the app's memory is checked, and the private memory above which its footprint is
/// minimized.
/// </summary>
public record MemoryWatcherSettings(TimeSpan Interval, long ThresholdInBytes)
{
    public static MemoryWatcherSettings Default { get; } = new(TimeSpan.FromMinutes(1), 256L * 1024 * 1024);
}

/// <summary>
/// Checks the process's private memory on a timer from startup to shutdown, and when it exceeds
/// the threshold collects the managed heap and trims the working set.
/// </summary>
public class MemoryWatcher(MemoryWatcherSettings settings, IServiceProvider services) : IMemoryWatcher, IAsyncStartup, IShutdown
{
    private Timer? _timer;

    [DllImport("kernel32.dll", SetLastError = true)]
    private static extern bool SetProcessWorkingSetSize(IntPtr hProcess, IntPtr dwMinimumWorkingSetSize, IntPtr dwMaximumWorkingSetSize);

    public Task RunStartupAsync()
    {
        _timer = new Timer(_ => Check(), null, settings.Interval, settings.Interval);
        return Task.CompletedTask;
    }

    internal bool Check()
    {
        using var process = Process.GetCurrentProcess();
        if (process.PrivateMemorySize64 <= settings.ThresholdInBytes)
        {
            return false;
        }
        services.GetLogger<MemoryWatcher>().LogInformation("Minimizing memory footprint", ("bytes", process.PrivateMemorySize64));
        MinimizeFootprint();
        return true;
    }

    public void MinimizeFootprint()
    {
        GCSettings.LargeObjectHeapCompactionMode = GCLargeObjectHeapCompactionMode.CompactOnce;
        GC.Collect(GC.MaxGeneration, GCCollectionMode.Aggressive, blocking: true, compacting: true);
        GC.WaitForPendingFinalizers();
        // (-1, -1) asks Windows to trim the working set as far as it can.
        using var process = Process.GetCurrentProcess();
        SetProcessWorkingSetSize(process.Handle, -1, -1);
    }

    public void RunShutdown() => _timer?.Dispose();
}
