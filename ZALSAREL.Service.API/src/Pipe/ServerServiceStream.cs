using System.IO.Pipes;

namespace ZALSAREL.Service.API.Pipe;

/// <summary>
/// The request is read from the pipe once; each <see cref="GetRequestAsync{T}"/> deserializes
/// that same message again as the type asked for.
/// </summary>
internal sealed class ServerServiceStream(NamedPipeServerStream pipe) : IServerServiceStream
{
    private byte[]? _request;

    public async Task<T> GetRequestAsync<T>(CancellationToken cancellationToken) where T : ServiceRequest
    {
        _request ??= await ServiceMessage.ReadAsync(pipe, cancellationToken);

        var request = ServiceMessage.Deserialize<T>(_request);
        ServiceGuard.IsNotNull(request, ServiceResult.Failed_InvalidParameter, "Empty request");

        return request;
    }

    /// <summary>
    /// Serialized as its runtime type, so the ResponseData of a ServiceResponse{T} is sent too.
    /// </summary>
    public Task SendResponseAsync(ServiceResponse response)
        => ServiceMessage.WriteAsync(pipe, response, response.GetType());

    public void InvokeAsCaller(Action action)
        => pipe.RunAsClient(() => action());

    public void Dispose()
        => pipe.Dispose();
}
