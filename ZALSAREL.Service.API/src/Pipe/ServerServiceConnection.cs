/*
 * Waits for a client on one named pipe and returns it wrapped as a service stream. Each attempt
 * creates a new server instance: on Windows with an access list, on Unix restricted to the current
 * user. On Windows, a client on an admin-protected pipe that the IPipeAuthenticator does not trust
 * is logged, dropped, and the wait starts again. Cancellation disposes the pending instance and
 * rethrows.
 */
using System.IO.Pipes;
using System.Security.AccessControl;
using System.Security.Principal;
using ZALSAREL.Logging;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.Service.API.Pipe;

/// <summary>
/// Listens on one service pipe. On Windows any signed-in user may connect, and an admin pipe
/// hands on only clients that the <see cref="IPipeAuthenticator"/> trusts; on Unix only the
/// service's own user may connect.
/// </summary>
public sealed class ServerServiceConnection(IServiceProvider services, ServicePipe servicePipe, ServerServiceParameters parameters) : IServerServiceConnection
{
    public ServicePipe ServicePipe { get; } = servicePipe;

    public ServerServiceParameters Parameters { get; } = parameters;

    private ILogger Logger => services.GetRequiredService<ILogger<ServerServiceConnection>>();

    public async Task<IServerServiceStream> WaitForConnectionAsync(CancellationToken cancellationToken)
    {
        // Loops only to replace a refused client; it exits by returning a stream or throwing.
        while (true)
        {
            var pipe = CreatePipe();

            try
            {
                await pipe.WaitForConnectionAsync(cancellationToken);
            }
            catch
            {
                // Frees the instance that never connected, so a cancelled wait leaves no pipe
                // open.
                pipe.Dispose();
                throw;
            }

            // Checked after connecting, because the client's process is only known once it is
            // attached.
            if (OperatingSystem.IsWindows() && ServicePipe.IsAdminProtected &&
                !services.GetRequiredService<IPipeAuthenticator>().IsClientTrusted(pipe))
            {
                Logger.BuildLog("Refused an untrusted client")
                      .WithParameter("pipeName", ServicePipe.PipeName)
                      .LogWarning();
                pipe.Dispose();
                // The refused instance is disposed, and a fresh one is created on the next pass.
                continue;
            }

            return new ServerServiceStream(pipe);
        }
    }

    private NamedPipeServerStream CreatePipe()
    {
        if (!OperatingSystem.IsWindows())
        {
            // CurrentUserOnly limits connections to the account the service runs as.
            return new NamedPipeServerStream(ServicePipe.PipeName, PipeDirection.InOut, Parameters.InstanceCount,
                                             PipeTransmissionMode.Byte, PipeOptions.Asynchronous | PipeOptions.CurrentUserOnly);
        }

        // LocalSystem and Administrators get full control. Any authenticated user may only read
        // and write, which is enough to connect but not to change the pipe's security.
        var security = new PipeSecurity();
        security.AddAccessRule(new PipeAccessRule(new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null),
                                                  PipeAccessRights.FullControl, AccessControlType.Allow));
        security.AddAccessRule(new PipeAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null),
                                                  PipeAccessRights.FullControl, AccessControlType.Allow));
        security.AddAccessRule(new PipeAccessRule(new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null),
                                                  PipeAccessRights.ReadWrite, AccessControlType.Allow));

        // InstanceCount caps how many instances of this pipe name may exist at once. Asynchronous
        // is needed for WaitForConnectionAsync.
        return NamedPipeServerStreamAcl.Create(ServicePipe.PipeName, PipeDirection.InOut, Parameters.InstanceCount,
                                               PipeTransmissionMode.Byte, PipeOptions.Asynchronous, 0, 0, security);
    }
}
