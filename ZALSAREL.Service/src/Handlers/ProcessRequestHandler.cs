/*
 * Keeps one dictionary of live traces keyed by GUID, shared by every request this handler answers.
 * TraceStart creates a ProcessTrace. The trace takes a snapshot of the pid set, polls every 500 ms
 * and adds differences to its pending lists. It sets its global event when anything changed.
 * TraceQuery takes and clears those lists, and TraceStop removes and disposes the trace. Only
 * TraceStop removes a trace from the dictionary.
 */
using System.Collections.Concurrent;
using System.Security.AccessControl;
using System.Security.Principal;
using ZALSAREL.Service.API;
using ZALSAREL.Service.API.Pipe;
using ZALSAREL.Service.API.Process;

namespace ZALSAREL.Service.Handlers;

/// <summary>
/// Runs process start/stop traces for clients: each trace polls the process list and signals its
/// named event when processes started or stopped.
/// </summary>
internal class ProcessRequestHandler : IRequestHandler
{
    /// <summary>
    /// Concurrent because the worker runs each connection on its own task, so starts, stops and
    /// queries can overlap.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, ProcessTrace> _traces = new();

    public ServiceRequestCategory Category => ServiceRequestCategory.Process;
    public bool IsAdminProtected => false;

    public async Task<ServiceResponse> PerformAsync(IServerServiceStream stream, CancellationToken cancellationToken)
    {
        // Read as the base type only to learn Type. The stop and query cases read the same
        // buffered message again as their derived type to get TraceId.
        var request = await stream.GetRequestDataAsync<ProcessRequestData>(cancellationToken);

        switch (request.Type)
        {
            case ProcessRequestType.TraceStart:
                var trace = new ProcessTrace();
                _traces[trace.Id.Value] = trace;
                return new ServiceResponse<ProcessTraceStartResponseData>
                {
                    ResponseData = new ProcessTraceStartResponseData { TraceId = trace.Id, EventName = trace.EventName },
                };

            case ProcessRequestType.TraceStop:
                var stopId = (await stream.GetRequestDataAsync<ProcessTraceStopRequestData>(cancellationToken)).TraceId;
                ProcessTrace? stoppedTrace = null;
                // A missing id, or one already removed, gives false instead of an error. A second
                // stop of the same trace reports false.
                var isStopped = stopId is not null && _traces.TryRemove(stopId.Value, out stoppedTrace);
                // Null when nothing was removed, so only a trace taken out of the dictionary is
                // disposed.
                stoppedTrace?.Dispose();
                return new ServiceResponse<ProcessTraceStopResponseData> { ResponseData = new ProcessTraceStopResponseData { IsStopped = isStopped } };

            case ProcessRequestType.TraceQuery:
                var queryId = (await stream.GetRequestDataAsync<ProcessTraceQueryRequestData>(cancellationToken)).TraceId;
                ProcessTrace? queriedTrace = null;
                // Unlike stop, an unknown trace is an error that throws Failed_InvalidParameter.
                // Once the guard passes, queriedTrace is the found trace.
                ServiceGuard.IsTrue(queryId is not null && _traces.TryGetValue(queryId.Value, out queriedTrace),
                                    ServiceResult.Failed_InvalidParameter, $"Unknown trace {queryId?.Value}");
                var (started, stopped) = queriedTrace.TakeChanges();
                return new ServiceResponse<ProcessTraceQueryResponseData>
                {
                    ResponseData = new ProcessTraceQueryResponseData { Started = started, Stopped = stopped },
                };

            default:
                return RequestHandlerExtensions.NotSupported(request.Type);
        }
    }
}

internal sealed class ProcessTrace : IDisposable
{
    /// <summary>
    /// A process that starts and exits between two polls shows up in neither list.
    /// </summary>
    private static readonly TimeSpan kPollPeriod = TimeSpan.FromMilliseconds(500);

    private readonly object _lock = new();
    private readonly EventWaitHandle _event;
    private readonly Timer _timer;
    /// <summary>
    /// Taken at construction, so the first poll reports only the changes made after the trace
    /// started.
    /// </summary>
    private HashSet<int> _pids = GetPids();
    private List<int> _started = [];
    private List<int> _stopped = [];

    /// <summary>
    /// The event is global and any signed-in user may wait on it (Windows; named events are not
    /// supported elsewhere).
    /// </summary>
    public ProcessTrace()
    {
        // The Global\ prefix puts the event in the global namespace, so a client in another
        // session can open it by name.
        EventName = $@"Global\{Id.Value}";

        var security = new EventWaitHandleSecurity();
        // Authenticated users get only Synchronize, which lets them wait on the event but not set
        // it.
        security.AddAccessRule(new EventWaitHandleAccessRule(new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null),
                                                             EventWaitHandleRights.Synchronize, AccessControlType.Allow));
        // AutoReset releases one wait and resets. Several polls before a wait give one signal,
        // while the lists keep every change. The timer starts after the event exists because Poll
        // sets it.
        _event = EventWaitHandleAcl.Create(false, EventResetMode.AutoReset, EventName, out _, security);
        _timer = new Timer(_ => Poll(), null, kPollPeriod, kPollPeriod);
    }

    public ProcessTraceId Id { get; } = new();

    public string EventName { get; }

    public (List<int> started, List<int> stopped) TakeChanges()
    {
        lock (_lock)
        {
            // The lists are swapped, not copied: the caller owns the returned lists and polls fill
            // new ones. If polls added 10 and 12 to started and 7 to stopped, this returns
            // ([10,12],[7]), and the next call returns empty lists unless a poll ran in between.
            var changes = (_started, _stopped);
            (_started, _stopped) = ([], []);
            return changes;
        }
    }

    private void Poll()
    {
        // The process list is read outside the lock, so TakeChanges never waits on it.
        var pids = GetPids();

        lock (_lock)
        {
            // With _pids {1,2,3} and pids {2,3,4}, started is [4] and stopped is [1].
            var started = pids.Except(_pids).ToList();
            var stopped = _pids.Except(pids).ToList();
            _pids = pids;

            // Returns without setting the event, so waiters wake only for real changes.
            if (started.Count == 0 && stopped.Count == 0)
                return;

            _started.AddRange(started);
            _stopped.AddRange(stopped);
        }

        _event.Set();
    }

    private static HashSet<int> GetPids()
    {
        var processes = System.Diagnostics.Process.GetProcesses();
        var pids = processes.Select(p => p.Id).ToHashSet();
        // Each Process object holds a handle. It is disposed once its id has been copied.
        Array.ForEach(processes, p => p.Dispose());
        return pids;
    }

    public void Dispose()
    {
        // Stops polling, then releases the event.
        _timer.Dispose();
        _event.Dispose();
    }
}
