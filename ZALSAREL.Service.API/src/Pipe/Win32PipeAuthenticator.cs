/*
 * Decides whether a pipe peer is trusted by comparing Authenticode signer subjects. Each check
 * gets the peer's process id from the pipe handle and maps it to an image path. The peer passes
 * only when one of that image's signer subjects matches one signer subject of this process's own
 * image.
 */
using System.IO.Pipes;
using System.Security.Cryptography.X509Certificates;

namespace ZALSAREL.Service.API.Pipe;

/// <summary>
/// Authenticates the peer of a pipe by its Authenticode signer (Windows: kernel32, WMI, crypt32, wintrust).
/// </summary>
public sealed class Win32PipeAuthenticator : IPipeAuthenticator
{
    public bool IsServerTrusted(NamedPipeClientStream pipe)
        => Win32PInvoke.Pipe.GetNamedPipeServerProcessId(pipe.SafePipeHandle, out var pid) &&
           IsSignedByOwnSigner(ProcessHelper.GetServiceImagePath((int)pid));

    public bool IsClientTrusted(NamedPipeServerStream pipe)
    {
        // If the client process id can't be read, the client is rejected rather than an exception
        // being thrown.
        if (!Win32PInvoke.Pipe.GetNamedPipeClientProcessId(pipe.SafePipeHandle, out var pid))
        {
            return false;
        }

        // A client is trusted if either its own image or its parent's image has a matching signer.
        // With no parent pid, only its own image counts.
        return IsSignedByOwnSigner(ProcessHelper.GetProcessImagePath((int)pid)) ||
               ProcessHelper.GetParentPid((int)pid) is int parentPid &&
               IsSignedByOwnSigner(ProcessHelper.GetProcessImagePath(parentPid));
    }

    /// <summary>
    /// An unsigned own image trusts no one.
    /// </summary>
    private static bool IsSignedByOwnSigner(string? imagePath)
    {
        if (imagePath is null || ProcessHelper.GetProcessImagePath(null) is not { } ownImagePath)
        {
            return false;
        }

        // Signers are compared by Subject string. If the own image has no certificates, the set is
        // empty and every check fails.
        var ownSigners = ProcessHelper.GetSigningCertificates(ownImagePath).Select(c => c.Subject).ToHashSet();

        return ProcessHelper.GetSigningCertificates(imagePath).Any(c => ownSigners.Contains(c.Subject));
    }
}
