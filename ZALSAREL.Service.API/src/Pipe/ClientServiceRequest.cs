using System.IO.Pipes;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.Service.API.Pipe;

/// <summary>
/// Sends each request over its own connection to one service pipe: one request, one response.
/// </summary>
public sealed class ClientServiceRequest(IServiceProvider services, ServicePipe servicePipe, ClientServiceParameters parameters) : IClientServiceRequest
{
    private static uint s_lastRequestId = ServiceRequest.UnknownId;

    public ServicePipe ServicePipe { get; } = servicePipe;

    public ClientServiceParameters Parameters { get; } = parameters;

    /// <summary>
    /// Throws a <see cref="ServiceException"/> carrying the service's result when the service
    /// answers with anything but Success.
    /// </summary>
    public TResponseData? SendRequest<TRequestData, TResponseData>(ServiceRequestCategory category, TRequestData requestData)
        where TRequestData : IRequestData
        where TResponseData : IResponseData
    {
        var request = new ServiceRequest<TRequestData>
        {
            Id = Interlocked.Increment(ref s_lastRequestId),
            Category = category,
            RequestData = requestData,
        };

        // On Unix the socket owner must be the current user; on Windows the service runs as
        // another account, and the authenticator checks the process at the server end instead.
        using var pipe = new NamedPipeClientStream(".", ServicePipe.PipeName, PipeDirection.InOut,
                                                   OperatingSystem.IsWindows() ? PipeOptions.None : PipeOptions.CurrentUserOnly);
        pipe.Connect(Parameters.TimeOut);

        if (OperatingSystem.IsWindows())
        {
            ServiceGuard.IsTrue(services.GetRequiredService<IPipeAuthenticator>().IsServerTrusted(pipe),
                                ServiceResult.Failed_AccessDenied,
                                $"{ServicePipe.PipeName}: the server is not the trusted service");
        }

        ServiceMessage.WriteAsync(pipe, request, request.GetType()).GetAwaiter().GetResult();
        var response = ServiceMessage.Deserialize<ServiceResponse<TResponseData>>(ServiceMessage.ReadAsync(pipe).GetAwaiter().GetResult());

        ServiceGuard.IsNotNull(response, ServiceResult.Failed, $"{ServicePipe.PipeName}: no response");
        ServiceGuard.IsTrue(response.Result == ServiceResult.Success, response.Result, response.ErrorMessage);

        return response.ResponseData;
    }
}
