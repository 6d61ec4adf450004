/*
 * Handles the System category with two reads of the same message. The first, as the base data,
 * checks Type. The second, as the derived query, gets the three arguments, which go unchanged to
 * the IProcessUtilization in the container. The array it returns is sent back as it is.
 */
using ZALSAREL.Processes;
using ZALSAREL.Service.API;
using ZALSAREL.Service.API.Pipe;
using ZALSAREL.Service.API.System;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.Service.Handlers;

/// <summary>
/// Ranks processes by GPU utilization with the service's <see cref="IProcessUtilization"/>.
/// </summary>
internal class SystemRequestHandler(IServiceProvider serviceProvider) : IRequestHandler
{
    public ServiceRequestCategory Category => ServiceRequestCategory.System;
    public bool IsAdminProtected => false;

    public async Task<ServiceResponse> PerformAsync(IServerServiceStream stream, CancellationToken cancellationToken)
    {
        var request = await stream.GetRequestDataAsync<SystemQueryRequestData>(cancellationToken);

        if (request.Type != SystemRequestType.GetProcessesByGpuUtilization)
            return RequestHandlerExtensions.NotSupported(request.Type);

        var query = await stream.GetRequestDataAsync<SystemProcessesByGpuUtilizationRequestData>(cancellationToken);
        // GetRequiredService throws when none is registered. The worker reports that as a plain
        // Failed with the exception's message.
        var processes = serviceProvider.GetRequiredService<IProcessUtilization>()
                                       .GetProcessesByGpuUtilization(query.UtilizationThreshold, query.MaxProcessCount, query.SamplePeriodInMs);

        return new ServiceResponse<SystemProcessesByGpuUtilizationResponseData>
        {
            ResponseData = new SystemProcessesByGpuUtilizationResponseData { Processes = processes },
        };
    }
}
