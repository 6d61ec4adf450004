/*
 * Describes a per-connection server stream that reads a typed request, sends a response and runs
 * actions through InvokeAsCaller; the holder disposes it.
 */
namespace ZALSAREL.Service.API.Pipe;

public interface IServerServiceStream : IDisposable
{
    Task<T> GetRequestAsync<T>(CancellationToken cancellationToken) where T : ServiceRequest;

    Task SendResponseAsync(ServiceResponse response);

    void InvokeAsCaller(Action action);
}
