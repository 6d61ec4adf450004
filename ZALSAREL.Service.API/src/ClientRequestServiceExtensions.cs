/*
 * Registers the client side of the service's named-pipe protocol as singletons: one pipe
 * authenticator, four IClientServiceRequest instances (one per admin, user, admin graphics and
 * user graphics pipe, each with default parameters), and the per-area request classes that are
 * built on top of them.
 */
using ZALSAREL.Service.API.Control;
using ZALSAREL.Service.API.GraphicsControl;
using ZALSAREL.Service.API.Pipe;
using ZALSAREL.Service.API.Process;
using ZALSAREL.Service.API.Registry;
using ZALSAREL.Processes;
using ZALSAREL.Service.API.System;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.Service.API;

public static class ClientRequestServiceExtensions
{
    /// <summary>
    /// Adds all Client Service services to the dependency injection container as singletons.
    /// </summary>
    public static IServiceCollection AddClientServiceRequests(this IServiceCollection services)
    {
        services.AddSingleton<IPipeAuthenticator, Win32PipeAuthenticator>();

        // All four factories register the same interface. Resolving
        // IEnumerable<IClientServiceRequest> yields all four in registration order. A single
        // IClientServiceRequest resolves to the last one, the user graphics pipe.
        services.AddSingleton<IClientServiceRequest>((IServiceProvider sp) =>
            new ClientServiceRequest(sp, ServicePipe.AdminServicePipe, ClientServiceParameters.Default));

        services.AddSingleton<IClientServiceRequest>((IServiceProvider sp) =>
            new ClientServiceRequest(sp, ServicePipe.UserServicePipe, ClientServiceParameters.Default));

        services.AddSingleton<IClientServiceRequest>((IServiceProvider sp) =>
            new ClientServiceRequest(sp, ServicePipe.AdminGraphicsServicePipe, ClientServiceParameters.Default));

        services.AddSingleton<IClientServiceRequest>((IServiceProvider sp) =>
            new ClientServiceRequest(sp, ServicePipe.UserGraphicsServicePipe, ClientServiceParameters.Default));

        services.AddSingleton<IProcessClientServiceRequest, ProcessClientServiceRequest>();
        services.AddSingleton<ControlClientServiceRequest>();
        services.AddSingleton<RegistryClientServiceRequest>();
        services.AddSingleton<GraphicsClientServiceRequest>();
        services.AddSingleton<SystemClientServiceRequest>();
        // Forwards IProcessUtilization to the SystemClientServiceRequest singleton, so both
        // resolve to one shared instance instead of two separate objects.
        services.AddSingleton<IProcessUtilization>(sp => sp.GetRequiredService<SystemClientServiceRequest>());

        return services;
    }
}
