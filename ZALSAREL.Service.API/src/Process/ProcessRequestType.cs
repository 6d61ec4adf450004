/*
 * Lists the process request kinds; Invalid is -1, so TraceStart is 0, TraceStop is 1 and
 * TraceQuery is 2.
 */
namespace ZALSAREL.Service.API.Process;

public enum ProcessRequestType : int
{
    Invalid = -1,
	TraceStart,
	TraceStop,
	TraceQuery,
}
