using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Platform;
using ZALSAREL.Service.API;
using ZALSAREL.Service.API.Pipe;
using ZALSAREL.Service.API.Registry;

namespace ZALSAREL.Service.Tests;

/// <summary>The service's registry requests, on the service that <see cref="RunningService"/> started.</summary>
public partial class ServicePipeTests
{
    [Fact]
    public void Registry_requests_reach_the_services_registry_which_has_no_keys_here()
    {
        // The app's write of its version (AppCore): the key is absent on Linux, so nothing is written.
        Assert.False(service.Client.GetRequiredService<RegistryClientServiceRequest>().SetValue(RegistryLocation.CurrentUserApp, "AppVersion", "1.0"));

        var read = service.Pipe(ServicePipe.AdminServicePipe).SendRequest<RegistryRequestData, RegistryResponseData>(
            ServiceRequestCategory.Registry, new() { Type = RegistryRequestType.ReadValue, Location = RegistryLocation.CurrentUserApp, Name = "AppVersion" });
        Assert.Null(read!.Value!.Value);
    }
}
