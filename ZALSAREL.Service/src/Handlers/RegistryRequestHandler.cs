/*
 * The admin-protected handler of the Registry category. It checks the request type and resolves
 * the optional IRegistry. It then runs the single registry call while impersonating the pipe
 * client and returns the result wrapped in a PropertyValue.
 */
using ZALSAREL.Platform;
using ZALSAREL.Service.API;
using ZALSAREL.Service.API.Pipe;
using ZALSAREL.Service.API.Registry;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.Service.Handlers;

/// <summary>
/// Reads, writes and deletes a value through the service's <see cref="IRegistry"/>, as the calling
/// user, so that a current-user location is the caller's own.
/// </summary>
internal class RegistryRequestHandler(IServiceProvider serviceProvider) : IRequestHandler
{
    public ServiceRequestCategory Category => ServiceRequestCategory.Registry;
    public bool IsAdminProtected => true;

    public async Task<ServiceResponse> PerformAsync(IServerServiceStream stream, CancellationToken cancellationToken)
    {
        var request = await stream.GetRequestDataAsync<RegistryRequestData>(cancellationToken);

        // Unsupported types are refused before the registry is looked up.
        if (request.Type is not (RegistryRequestType.ReadValue or RegistryRequestType.WriteValue or RegistryRequestType.DeleteValue))
            return RequestHandlerExtensions.NotSupported(request.Type);

        var registry = serviceProvider.GetService<IRegistry>();
        // GetService gives null when no IRegistry is registered, and that is reported as request
        // not supported.
        ServiceGuard.IsNotNull(registry, ServiceResult.Failed_InvalidOperation_RequestNotSupported, "No registry on this system");

        object? value = null;
        // The lambda assigns a captured local because InvokeAsCaller takes an Action. A read
        // yields the value or null. A write or delete yields what IRegistry returns, which the
        // client's SetValue counts as success only when it is true.
        stream.InvokeAsCaller(() => value = request.Type switch
        {
            RegistryRequestType.ReadValue  => registry.TryGetValue<object>(request.Location, request.Name, out var readValue) ? readValue : null,
            RegistryRequestType.WriteValue => registry.SetValue(request.Location, request.Name, request.Value?.Value),
            _                              => registry.DeleteValue(request.Location, request.Name),
        });

        return new ServiceResponse<RegistryResponseData> { ResponseData = new RegistryResponseData { Value = new PropertyValue(value) } };
    }
}
