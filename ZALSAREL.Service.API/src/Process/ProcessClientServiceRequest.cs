using ZALSAREL.Service.API.Pipe;

namespace ZALSAREL.Service.API.Process;

/// <summary>
/// Process trace requests on the admin pipe.
/// </summary>
public class ProcessClientServiceRequest(IEnumerable<IClientServiceRequest> requests) : IProcessClientServiceRequest
{
    private readonly IClientServiceRequest _request = requests.Single(r => r.ServicePipe == ServicePipe.AdminServicePipe);

    /// <summary>
    /// The handle is the service's named event, which it signals when processes started or stopped.
    /// </summary>
    public (ProcessTraceId id, EventWaitHandle handle)? SendTraceStart()
    {
        var response = _request.SendRequest<ProcessTraceStartRequestData, ProcessTraceStartResponseData>(
            ServiceRequestCategory.Process, new() { Type = ProcessRequestType.TraceStart });

        if (response?.TraceId is null)
        {
            return null;
        }

        return (response.TraceId, EventWaitHandle.OpenExisting(response.EventName));
    }

    public bool SendTraceStop(ProcessTraceId id)
        => _request.SendRequest<ProcessTraceStopRequestData, ProcessTraceStopResponseData>(
               ServiceRequestCategory.Process, new() { Type = ProcessRequestType.TraceStop, TraceId = id })?.IsStopped ?? false;

    /// <summary>
    /// The process ids that started and stopped since the previous query of this trace.
    /// </summary>
    public (List<int> added, List<int> removed)? SendTraceQuery(ProcessTraceId id)
        => _request.SendRequest<ProcessTraceQueryRequestData, ProcessTraceQueryResponseData>(
               ServiceRequestCategory.Process, new() { Type = ProcessRequestType.TraceQuery, TraceId = id }) is { } response
           ? (response.Started, response.Stopped)
           : null;
}
