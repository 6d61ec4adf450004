/*
 * Payloads of the process trace requests and responses. Every request type shares Type, which the
 * server reads first to choose a case. It then reads the same message again as the derived type to
 * get TraceId.
 */
namespace ZALSAREL.Service.API.Process;

[Serializable]
public class ProcessRequestData : IRequestData
{
    /// <summary>
    /// Stays Invalid when a client leaves it out, and the handler's default case then refuses it as
    /// not supported.
    /// </summary>
    public ProcessRequestType Type { get; set; } = ProcessRequestType.Invalid;
}

[Serializable]
public class ProcessTraceStartRequestData : ProcessRequestData
{
}

[Serializable]
public class ProcessTraceStopRequestData : ProcessRequestData
{
    public ProcessTraceId? TraceId { get; set; }
}

[Serializable]
public class ProcessTraceQueryRequestData : ProcessRequestData
{
    public ProcessTraceId? TraceId { get; set; }
}

[Serializable]
public class ProcessResponseData : IResponseData
{
}

/// <summary>
/// The service signals the named event whenever processes started or stopped since the last query.
/// </summary>
[Serializable]
public class ProcessTraceStartResponseData : ProcessResponseData
{
    public ProcessTraceId? TraceId { get; set; }

    public string EventName { get; set; } = "";
}

[Serializable]
public class ProcessTraceStopResponseData : ProcessResponseData
{
    public bool IsStopped { get; set; }
}

[Serializable]
public class ProcessTraceQueryResponseData : ProcessResponseData
{
    /// <summary>
    /// Holds the pids gathered since the previous query. They were handed over and cleared on the
    /// server.
    /// </summary>
    public List<int> Started { get; set; } = [];

    public List<int> Stopped { get; set; } = [];
}
