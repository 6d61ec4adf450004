/*
 * Serves one named pipe. ExecuteAsync accepts connections in a loop and starts HandleAsync for
 * each one on its own task, so a slow request doesn't hold up the next client. HandleAsync reads
 * the request, picks the handler by category and checks admin protection against this pipe. It
 * sends one response, turning any exception into a failure result. Handlers are collected from the
 * container once, at construction.
 */
using ZALSAREL.Logging;
using ZALSAREL.Service.API;
using ZALSAREL.Service.API.Pipe;
using ZALSAREL.Service.Handlers;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.Service;

/// <summary>
/// Serves one pipe: accepts clients until stopped and answers each one's request with the handler
/// of its category. An admin-protected handler answers only on an admin-protected pipe.
/// </summary>
internal sealed class ServiceWorker(IServiceProvider serviceProvider, IServerServiceConnection connection) : IServiceWorker
{
    /// <summary>
    /// ToDictionary throws if two handlers share a Category, so each category maps to exactly one
    /// handler.
    /// </summary>
    private readonly Dictionary<ServiceRequestCategory, IRequestHandler> _handlers =
        serviceProvider.GetServices<IRequestHandler>().ToDictionary(h => h.Category);

    private ILogger Logger => serviceProvider.GetLogger<ServiceWorker>();

    public async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        Logger.BuildLog("Listening")
              .WithParameter("pipeName", connection.ServicePipe.PipeName)
              .LogInformation();

        while (!stoppingToken.IsCancellationRequested)
        {
            IServerServiceStream stream;
            try
            {
                stream = await connection.WaitForConnectionAsync(stoppingToken);
            }
            catch (OperationCanceledException)
            {
                // Cancellation while waiting for a client ends the loop without an error.
                break;
            }

            // The task isn't awaited; the loop goes back at once to accept the next client.
            _ = Task.Run(() => HandleAsync(stream, stoppingToken), stoppingToken);
        }
    }

    private async Task HandleAsync(IServerServiceStream stream, CancellationToken cancellationToken)
    {
        using var _ = stream;

        // Stays UnknownId if reading the request fails, so the error response still carries an id.
        var requestId = ServiceRequest.UnknownId;
        ServiceResponse response;
        try
        {
            var request = await stream.GetRequestAsync<ServiceRequest>(cancellationToken);
            requestId = request.Id;

            ServiceGuard.IsTrue(_handlers.TryGetValue(request.Category, out var handler),
                                ServiceResult.Failed_InvalidOperation_RequestNotSupported, $"{request.Category}");
            // A handler that isn't protected answers on any pipe. A protected one answers only on
            // a protected pipe, and anywhere else the request gets Failed_AccessDenied.
            ServiceGuard.IsTrue(!handler.IsAdminProtected || connection.ServicePipe.IsAdminProtected,
                                ServiceResult.Failed_AccessDenied, $"{request.Category} is refused on {connection.ServicePipe.PipeName}");

            response = await handler.PerformAsync(stream, cancellationToken);
        }
        catch (ServiceException e)
        {
            // A ServiceException carries its own result code. Any other exception is logged and
            // reported as Failed.
            response = new ServiceResponse { Result = e.Result, ErrorMessage = e.Message };
        }
        catch (Exception e)
        {
            Logger.BuildLog("Request failed").WithException(e).LogError();
            response = new ServiceResponse { Result = ServiceResult.Failed, ErrorMessage = e.Message };
        }

        response.RequestId = requestId;

        try
        {
            // An IOException here means the response could not be written to the client. It is
            // only logged, since there is no way left to report it.
            await stream.SendResponseAsync(response);
        }
        catch (IOException e)
        {
            Logger.BuildLog("Failed to send response").WithException(e).LogWarning();
        }
    }
}
