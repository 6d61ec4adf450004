/*
 * Wraps graphics property requests in typed payloads, each naming an adapter and a property group,
 * and sends them over the one admin graphics pipe. Every method goes through Send, which tags the
 * request with the GraphicsControl category. Send also turns a missing response body into an
 * exception. Read and write calls return just the PropertyValue of the response.
 */
using ZALSAREL.GraphicsControl;
using ZALSAREL.Service.API.Pipe;

namespace ZALSAREL.Service.API.GraphicsControl;

/// <summary>
/// Graphics property requests on the admin graphics pipe. Each method throws a
/// <see cref="ServiceException"/> when the service answers with an error.
/// </summary>
public class GraphicsClientServiceRequest(IEnumerable<IClientServiceRequest> requests)
{
    /// <summary>
    /// Single throws unless exactly one registered request object targets the admin graphics pipe.
    /// </summary>
    private readonly IClientServiceRequest _request = requests.Single(r => r.ServicePipe == ServicePipe.AdminGraphicsServicePipe);

    public GraphicsPropertyQueryResponseData SendPropertyQuery(GraphicsAdapterId adapterId, GraphicsPropertyGroupId groupId, GraphicsPropertyId id)
        => Send<GraphicsPropertyRequestData, GraphicsPropertyQueryResponseData>(
            new() { Type = GraphicsRequestType.PropertyQuery, AdapterId = adapterId, PropertyGroupId = groupId, PropertyId = id });

    /// <summary>
    /// Returns only the value; the rest of the response is dropped.
    /// </summary>
    public PropertyValue SendPropertyReadValue(GraphicsAdapterId adapterId, GraphicsPropertyGroupId groupId, GraphicsPropertyId id)
        => Send<GraphicsPropertyRequestData, GraphicsPropertyResponseData>(
            new() { Type = GraphicsRequestType.PropertyRead, AdapterId = adapterId, PropertyGroupId = groupId, PropertyId = id }).PropertyValue;

    /// <summary>
    /// Returns the value that the service read back after writing.
    /// </summary>
    public PropertyValue SendPropertyWriteValue(GraphicsAdapterId adapterId, GraphicsPropertyGroupId groupId, GraphicsPropertyId id, object value)
        => Send<GraphicsPropertyWriteRequestData, GraphicsPropertyResponseData>(
            new() { Type = GraphicsRequestType.PropertyWrite, AdapterId = adapterId, PropertyGroupId = groupId, PropertyId = id, PropertyValue = new(value) }).PropertyValue;

    /// <summary>
    /// Sets only IsEnabled, so PropertyValue keeps the default-constructed value of the request
    /// type.
    /// </summary>
    public PropertyValue SendPropertyEnabled(GraphicsAdapterId adapterId, GraphicsPropertyGroupId groupId, GraphicsPropertyId id, bool isEnabled)
        => Send<GraphicsPropertyWriteRequestData, GraphicsPropertyResponseData>(
            new() { Type = GraphicsRequestType.PropertyWrite, AdapterId = adapterId, PropertyGroupId = groupId, PropertyId = id, IsEnabled = isEnabled }).PropertyValue;

    /// <summary>
    /// Only a missing response fails here; the response body itself is not used.
    /// </summary>
    public void SendGroupRefreshRequest(GraphicsAdapterId adapterId, GraphicsPropertyGroupId groupId)
        => Send<GraphicsPropertyGroupRequestData, GraphicsResponseData>(
            new() { Type = GraphicsRequestType.GroupRefresh, AdapterId = adapterId, PropertyGroupId = groupId });

    public void SendGroupResetRequest(GraphicsAdapterId adapterId, GraphicsPropertyGroupId groupId)
        => Send<GraphicsPropertyGroupRequestData, GraphicsResponseData>(
            new() { Type = GraphicsRequestType.GroupReset, AdapterId = adapterId, PropertyGroupId = groupId });

    /// <summary>
    /// Errors reported by the service are thrown by SendRequest. This method adds a
    /// ServiceException for a successful answer that carries no data, with a message naming the
    /// request type.
    /// </summary>
    private TResponseData Send<TRequestData, TResponseData>(TRequestData requestData)
        where TRequestData : GraphicsRequestData
        where TResponseData : GraphicsResponseData
        => _request.SendRequest<TRequestData, TResponseData>(ServiceRequestCategory.GraphicsControl, requestData)
           ?? throw new ServiceException(ServiceResult.Failed, $"{requestData.Type}: no response data");
}
