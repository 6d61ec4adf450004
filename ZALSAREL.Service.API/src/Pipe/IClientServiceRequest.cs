/*
 * Describes a client that sends one typed request over its service pipe under a request category.
 * The client gets back a typed response, which is declared nullable.
 */
namespace ZALSAREL.Service.API.Pipe;

public interface IClientServiceRequest
{
    ServicePipe ServicePipe { get; }

    ClientServiceParameters Parameters { get; }

    TResponseData? SendRequest<TRequestData, TResponseData>(ServiceRequestCategory category, TRequestData requestData)
        where TRequestData : IRequestData
        where TResponseData : IResponseData;
}
