using ZALSAREL.Platform;
using ZALSAREL.Service.API.Pipe;

namespace ZALSAREL.Service.API.Registry;

/// <summary>
/// Registry requests on the admin pipe; the service writes as the calling user.
/// </summary>
public class RegistryClientServiceRequest(IEnumerable<IClientServiceRequest> requests)
{
    private readonly IClientServiceRequest _request = requests.Single(r => r.ServicePipe == ServicePipe.AdminServicePipe);

    public bool SetValue(RegistryLocation location, string name, object value)
        => _request.SendRequest<RegistryRequestData, RegistryResponseData>(
               ServiceRequestCategory.Registry,
               new() { Type = RegistryRequestType.WriteValue, Location = location, Name = name, Value = new(value) })?.Value?.Value is true;
}
