namespace ZALSAREL.Service.API;

/// <summary>
/// Outcome of a service request, sent back in <see cref="ServiceResponse.Result"/>.
/// </summary>
public enum ServiceResult : int
{
    Success = 0,
    Failed,
    Failed_AccessDenied,
    Failed_InvalidParameter,
    Failed_InvalidOperation_RequestNotSupported,
    Failed_InvalidOperation_PropertyReadOnly,
}
