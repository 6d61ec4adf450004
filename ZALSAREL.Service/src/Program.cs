/*
 * Hosts the service process. It builds one dependency-injection container holding the pipe
 * authenticator, platform services and one singleton handler per request category. It then runs
 * one ServiceWorker per service pipe, each over its own ServerServiceConnection, until the
 * stopping token is cancelled. Main turns Ctrl+C into that cancellation, and the container is
 * disposed only after every worker has finished.
 */
using System.Runtime.CompilerServices;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using ZALSAREL.Processes;
using ZALSAREL.Service.API;
using ZALSAREL.Service.API.Pipe;
using ZALSAREL.Service.Handlers;
using Microsoft.Extensions.DependencyInjection;

[assembly: InternalsVisibleTo("ZALSAREL.Service.Tests")]
[assembly: InternalsVisibleTo("ZALSAREL.App.Extensions.Tests")]

namespace ZALSAREL.Service;

public static class Program
{
    /// <summary>
    /// RunAsync starts one worker per entry, so each pipe listed here gets its own listener.
    /// </summary>
    private static readonly ServicePipe[] s_servicePipes =
    [
        ServicePipe.AdminServicePipe,
        ServicePipe.UserServicePipe,
        ServicePipe.AdminGraphicsServicePipe,
        ServicePipe.UserGraphicsServicePipe,
    ];

    /// <summary>
    /// Serves the service pipes until Ctrl+C (or the end of the process).
    /// </summary>
    public static async Task Main(string[] args)
    {
        using var stopping = new CancellationTokenSource();
        Console.CancelKeyPress += (_, e) =>
        {
            // Setting Cancel stops the runtime from ending the process at once, so shutdown
            // happens through the token instead.
            e.Cancel = true;
            stopping.Cancel();
        };

        // The await using disposes the provider and its singletons only after RunAsync returns, so
        // the handlers stay alive while the workers still use them.
        await using var serviceProvider = BuildServiceProvider();
        await RunAsync(serviceProvider, stopping.Token);
    }

    /// <summary>
    /// Each AddSingleton for IRequestHandler adds a further registration alongside the others.
    /// Resolving IEnumerable&lt;IRequestHandler&gt; therefore yields all five handlers. The method
    /// is internal so that the test assemblies named above can build the same container.
    /// </summary>
    internal static ServiceProvider BuildServiceProvider()
        => new ServiceCollection()
           .AddExtendedLogging()
           .AddSingleton<IPipeAuthenticator, Win32PipeAuthenticator>()
           .AddSingleton<IProcessUtilization, ProcessUtilization>()
           .AddSingleton<IRegistry, Win32Registry>()
           .AddGraphicsControllerAsLocked()
           .AddSingleton<IRequestHandler, ControlRequestHandler>()
           .AddSingleton<IRequestHandler, GraphicsControlRequestHandler>()
           .AddSingleton<IRequestHandler, ProcessRequestHandler>()
           .AddSingleton<IRequestHandler, RegistryRequestHandler>()
           .AddSingleton<IRequestHandler, SystemRequestHandler>()
           .BuildServiceProvider();

    /// <summary>
    /// Starts one worker per service pipe and returns when all of them stopped.
    /// </summary>
    internal static Task RunAsync(IServiceProvider serviceProvider, CancellationToken stoppingToken)
        => Task.WhenAll(s_servicePipes.Select(pipe =>
               new ServiceWorker(serviceProvider, new ServerServiceConnection(serviceProvider, pipe, ServerServiceParameters.Default))
                   .ExecuteAsync(stoppingToken)));
}
