using System;
using System.Diagnostics;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.Processes;

/// <summary>
/// <see cref="IProcessManager"/>: the process launcher's jobs, plus processes by id and the trace of
/// processes created and destroyed, as the process client reports them.
/// </summary>
public class ProcessManager(ICommonServices services) : ProcessLauncher.ProcessLauncher(services), IProcessManager, IShutdown
{
    private readonly Subject<(int, ProcessTraceAction)> _processTrace = new();
    private IDisposable? _clientSubscription;

    public Process GetProcessById(int processId) => Process.GetProcessById(processId);

    /// <summary>
    /// The process client is subscribed on first use, and only once.
    /// </summary>
    public IObservable<(int, ProcessTraceAction)> ProcessTrace
    {
        get
        {
            _clientSubscription ??= services.GetRequiredService<IProcessClient>().Action
                .Select(x => (x.pid, x.action == ProcessClientAction.Created ? ProcessTraceAction.Created : ProcessTraceAction.Destroyed))
                .Subscribe(_processTrace);
            return _processTrace.AsObservable();
        }
    }

    public void RunShutdown()
    {
        _clientSubscription?.Dispose();
        _processTrace.OnCompleted();
    }
}
