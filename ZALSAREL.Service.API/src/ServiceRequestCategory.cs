namespace ZALSAREL.Service.API;

/// <summary>
/// Selects the service handler that answers a request. Invalid is the value of a request whose
/// category was never set.
/// </summary>
public enum ServiceRequestCategory : int
{
    Invalid = -1,
    Control,
    GraphicsControl,
    Process,
    Registry,
    System,
}
