/*
 * Describes a request handler, which states its request category and whether it is
 * admin-protected. It then uses the server stream to produce a service response, with cancellation
 * by token.
 */
using System.Threading;
using ZALSAREL.Service.API;
using ZALSAREL.Service.API.Pipe;

namespace ZALSAREL.Service.Handlers;

public interface IRequestHandler
{
    ServiceRequestCategory Category { get; }

    bool IsAdminProtected { get; }

    Task<ServiceResponse> PerformAsync(IServerServiceStream stream, CancellationToken cancellationToken);
}
