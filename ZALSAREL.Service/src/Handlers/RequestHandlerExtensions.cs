/*
 * Helpers that the request handlers share for reading payloads and refusing types.
 */
using System.Diagnostics.CodeAnalysis;
using ZALSAREL.Service.API;
using ZALSAREL.Service.API.Pipe;

namespace ZALSAREL.Service.Handlers;

internal static class RequestHandlerExtensions
{
    /// <summary>
    /// Reads the request's payload as <typeparamref name="TRequestData"/>; a request without one
    /// is refused with Failed_InvalidParameter.
    /// </summary>
    internal static async Task<TRequestData> GetRequestDataAsync<TRequestData>(this IServerServiceStream stream, CancellationToken cancellationToken)
        where TRequestData : IRequestData
    {
        // Asks for ServiceRequest<TRequestData>, so the serializer reads RequestData as that type.
        // The stream deserializes its one buffered message again.
        var requestData = (await stream.GetRequestAsync<ServiceRequest<TRequestData>>(cancellationToken)).RequestData;
        ServiceGuard.IsNotNull(requestData, ServiceResult.Failed_InvalidParameter, $"No {typeof(TRequestData).Name}");

        return requestData;
    }

    /// <summary>
    /// Returns ServiceResponse so that it can serve as a switch arm or a handler's return. The
    /// null! after the throw only satisfies the compiler.
    /// </summary>
    [DoesNotReturn]
    internal static ServiceResponse NotSupported(object requestType)
    {
        ServiceGuard.Throw(ServiceResult.Failed_InvalidOperation_RequestNotSupported, $"{requestType}");

        return null!;
    }
}
