/*
 * Describes client calls for process tracing: a start returns an id and a wait handle, and the
 * same id is used to stop or query the trace.
 */
using System.Collections.Generic;
using System.Threading;

namespace ZALSAREL.Service.API.Process;

public interface IProcessClientServiceRequest
{
    (ProcessTraceId id, EventWaitHandle handle)? SendTraceStart();
    bool SendTraceStop(ProcessTraceId id);
    (List<int> added, List<int> removed)? SendTraceQuery(ProcessTraceId id);
}
