using ZALSAREL.Service.API.Pipe;

namespace ZALSAREL.Service.API.Control;

/// <summary>
/// Control requests on the admin pipe.
/// </summary>
public class ControlClientServiceRequest(IEnumerable<IClientServiceRequest> requests)
{
    private readonly IClientServiceRequest _request = requests.Single(r => r.ServicePipe == ServicePipe.AdminServicePipe);

    /// <summary>
    /// Pings the service on every read: true when it answers, false when it cannot be reached or
    /// refuses.
    /// </summary>
    public bool IsServiceAvailable
    {
        get
        {
            try
            {
                SendPing();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public void SendPing()
        => _request.SendRequest<ControlRequestData, ControlResponseData>(ServiceRequestCategory.Control,
                                                                         new() { Type = ControlRequestType.Ping });
}
