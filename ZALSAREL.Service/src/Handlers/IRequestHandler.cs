/*
 * Contract for a handler bound to one request category, with an admin-protection flag, that
 * produces a response from a server stream.
 */
using System.Threading;
using System.Threading.Tasks;
using ZALSAREL.Service.API;
using ZALSAREL.Service.API.Pipe;

namespace ZALSAREL.Service.Handlers;

public interface IRequestHandler
{
    ServiceRequestCategory Category { get; }

    bool IsAdminProtected { get; }

    Task<ServiceResponse> PerformAsync(
        IServerServiceStream stream,
        CancellationToken cancellationToken);
}
