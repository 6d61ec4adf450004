/*
 * Client side of the GPU utilization query. It packs the three arguments into a System-category
 * request on the admin pipe and returns the service's list of processes.
 */
using ZALSAREL.Processes;
using ZALSAREL.Service.API.Pipe;

namespace ZALSAREL.Service.API.System;

/// <summary>
/// GPU utilization per process, sampled by the service (admin pipe).
/// </summary>
public class SystemClientServiceRequest(IEnumerable<IClientServiceRequest> requests) : IProcessUtilization
{
    private readonly IClientServiceRequest _request = requests.Single(r => r.ServicePipe == ServicePipe.AdminServicePipe);

    /// <summary>
    /// A missing response gives an empty array, the same result as a query that matched no process.
    /// </summary>
    public ProcessUtilizationInfo[] GetProcessesByGpuUtilization(float utilizationThreshold = 0, int maxProcessCount = 10, int samplePeriodInMs = 100)
        => _request.SendRequest<SystemProcessesByGpuUtilizationRequestData, SystemProcessesByGpuUtilizationResponseData>(
               ServiceRequestCategory.System,
               new()
               {
                   Type = SystemRequestType.GetProcessesByGpuUtilization,
                   UtilizationThreshold = utilizationThreshold,
                   MaxProcessCount = maxProcessCount,
                   SamplePeriodInMs = samplePeriodInMs,
               })?.Processes ?? [];
}
