/*
 * Request envelope types: a base carrying an id and a category, and a generic subclass that
 * attaches typed IRequestData.
 */
namespace ZALSAREL.Service.API;

[Serializable]
public class ServiceRequestData : IRequestData
{
}

[Serializable]
public class ServiceRequest
{
    /// <summary>
    /// Matches the default value of Id below.
    /// </summary>
    public const uint UnknownId = 0;

    public uint Id { get; set; } = 0;

    public ServiceRequestCategory Category { get; set; } = ServiceRequestCategory.Invalid;
}

[Serializable]
public sealed class ServiceRequest<TRequestData> : ServiceRequest where TRequestData : IRequestData
{
    public TRequestData? RequestData { get; set; }
}
