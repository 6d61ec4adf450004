using System.IO.Pipes;

namespace ZALSAREL.Service.API.Pipe;

/// <summary>
/// Decides whether the process at the other end of a service pipe may be talked to.
/// </summary>
public interface IPipeAuthenticator
{
    /// <summary>
    /// Client side: the server end is the installed service, signed by the client's own signer.
    /// </summary>
    bool IsServerTrusted(NamedPipeClientStream pipe);

    /// <summary>
    /// Server side: the client end, or the process that started it, is signed by the service's
    /// own signer.
    /// </summary>
    bool IsClientTrusted(NamedPipeServerStream pipe);
}
