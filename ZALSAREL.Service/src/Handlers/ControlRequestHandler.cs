/*
 * Handles the Control category. A Ping gets an empty successful response. Any other type throws
 * not supported, which the worker turns into the response's failure result.
 */
using ZALSAREL.Service.API;
using ZALSAREL.Service.API.Control;
using ZALSAREL.Service.API.Pipe;

namespace ZALSAREL.Service.Handlers;

/// <summary>
/// Answers a ping, so that clients can tell that the service runs.
/// </summary>
internal class ControlRequestHandler : IRequestHandler
{
    public ServiceRequestCategory Category => ServiceRequestCategory.Control;
    /// <summary>
    /// Not admin protected, so the ping answers on any pipe the worker serves.
    /// </summary>
    public bool IsAdminProtected => false;

    public async Task<ServiceResponse> PerformAsync(IServerServiceStream stream, CancellationToken cancellationToken)
    {
        var request = await stream.GetRequestDataAsync<ControlRequestData>(cancellationToken);

        return request.Type switch
        {
            ControlRequestType.Ping => new ServiceResponse<ControlResponseData> { ResponseData = new ControlResponseData() },
            _                       => RequestHandlerExtensions.NotSupported(request.Type),
        };
    }
}
