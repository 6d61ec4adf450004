namespace ZALSAREL.Service.API;

/// <summary>
/// Marks the payload of a <see cref="ServiceRequest{TRequestData}"/>.
/// </summary>
public interface IRequestData
{
}

/// <summary>
/// Marks the payload of a <see cref="ServiceResponse{TResponseData}"/>.
/// </summary>
public interface IResponseData
{
}
