using System.Management;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;

namespace ZALSAREL.Service.API;

/// <summary>
/// Every lookup here goes through WMI or CryptoAPI. On failure it returns null or an empty
/// collection rather than throwing.
/// </summary>
internal static class ProcessHelper
{
    /// <summary>
    /// Retrieves the file system path of the executable if the process with the specified PID is running as a service; otherwise, returns null.
    /// </summary>
    /// <remarks>If the specified process identifier does not correspond to a running service, or if the executable path cannot be determined, the method
    /// returns null. This method is applicable only for processes managed by the Windows Service Control Manager.</remarks>
    /// <param name="pid">The process identifier (PID) of the service process for which to retrieve the executable path.</param>
    /// <returns>A string containing the full file path of the executable for the service with the specified PID, or null if the
    /// process is not a service or its path cannot be determined.</returns>
    public static string? GetServiceImagePath(int pid)
    {
        // The pid is an int, so the WQL text can only ever hold a decimal number at this position.
        using var searcher = new ManagementObjectSearcher(
            $"SELECT PathName FROM Win32_Service WHERE ProcessId = {pid}");

        try
        {
            using var results = searcher.Get();
            // Several services can run in one shared host process, so several rows may match. Only
            // the first non-null PathName is used.
            var path = results.OfType<ManagementObject>()
                              .Select(mo => mo["PathName"]?.ToString())
                              .FirstOrDefault(x => x is not null);

            if (path is not null)
            {
                // PathName is a command line that may carry arguments. For example, a quoted path
                // followed by "-k x" keeps only the text between the quotes, and an unquoted
                // "C:\A\a.exe -k x" becomes "C:\A\a.exe".
                path = path.Trim();

                // Strip quotes if the path starts with one.
                if (path.StartsWith('"'))
                {
                    var idx = path.IndexOf('"', 1);

                    // A lone opening quote, or an empty pair of quotes, leaves the path unchanged,
                    // quote included.
                    if (idx > 1)
                    {
                        path = path.Substring(1, idx - 1);
                    }
                }
                else
                {
                    // Otherwise cut at the first space.
                    var idx = path.IndexOf(' ');

                    // An unquoted path that contains spaces is cut at its first space.
                    if (idx > 0)
                    {
                        path = path.Substring(0, idx);
                    }
                }
            }

            return path;
        }
        catch
        {
            // Any WMI failure, such as access denied, gives the same null as a process that is not
            // a service.
            return null;
        }
    }

    /// <summary>
    /// Prefers <see cref="Environment.ProcessPath"/> (real on-disk executable),
    /// then uses WMI ExecutablePath if PID was provided, then returns null
    /// if nothing else works.
    /// </summary>
    public static string? GetProcessImagePath(int? pid)
    {
        // Fast path: resolve the *current* process’s executable
        if (pid is null)
        {
            // ProcessPath can be null. In that case the WMI query below runs for the current
            // process id.
            var cur = Environment.ProcessPath;
            if (cur is not null)
            {
                return Path.GetFullPath(cur);
            }
        }

        // Fallback: ask WMI for the image of a specific process
        using var searcher = new ManagementObjectSearcher(
            $"SELECT ExecutablePath FROM Win32_Process WHERE ProcessId = {pid ?? Environment.ProcessId}");

        // The pid is null here only when ProcessPath was null, so the query then targets
        // Environment.ProcessId.
        try
        {
            using var results = searcher.Get();

            var path = results.OfType<ManagementObject>()
                              .Select(mo => mo["ExecutablePath"]?.ToString())
                              .FirstOrDefault(x => x is not null);

            // Remove a leading quote if present
            return path?.StartsWith('\"') is true ? path[1..] : path;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Gets the parent process id (PPID) of the process that identifies itself with the specified process id (PID).
    /// </summary>
    /// <param name="pid">The process id (PID) of the child process whose direct parent to look up.</param>
    /// <returns>The parent process id (PPID) for the specified child process id (PID), or `null` if the process table does not contain an entry for the specified id or the host platform doesn't provide process ids.</returns>
    public static int? GetParentPid(int pid)
    {
        using var searcher = new ManagementObjectSearcher(
            $"SELECT ParentProcessId FROM Win32_Process WHERE ProcessId = {pid}");

        try
        {
            using var results = searcher.Get();

            // The value is read as text and parsed, so a missing or unexpected value gives null
            // instead of a cast exception. A value above int.MaxValue also gives null.
            var ppidText = results.OfType<ManagementObject>()
                                  .Select(mo => mo["ParentProcessId"]?.ToString())
                                  .FirstOrDefault(x => x != null);

            if (ppidText is null)
            {
                return null;
            }

            return int.TryParse(ppidText, out var ppid) ? ppid : null;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Gets the public key certificate(s) that signed the binary at the specified file path.
    /// </summary>
    /// <param name="binPath">The path to the binary on disk.</param>
    /// <returns>The signing certificate(s).</returns>
    public static IReadOnlyCollection<X509Certificate2> GetSigningCertificates(string binPath)
    {
        // Only a signature embedded in the file is queried. A file with no embedded signature, or
        // one that WinVerifyTrust rejects for the file's contents, returns an empty collection,
        // never null.
        try
        {
            var sigBytes = ExtractAuthenticodeSignature(binPath);

            if (sigBytes is null || !GameAssistService.DigitalSignatureValidator.IsFileSignatureValid(binPath, null!))
            {
                return Array.Empty<X509Certificate2>();
            }

            var cms = new SignedCms();
            cms.Decode(sigBytes);

            var certs = new List<X509Certificate2>();
            // Only the certificate of each direct signer is kept. Other certificates in the
            // message, and any nested signatures, are not returned.
            certs.AddRange(cms.SignerInfos.OfType<SignerInfo>()
                              .Select(s => s.Certificate)
                              .Where(c => c is not null)
                              .Select(c => c!));

            return certs.AsReadOnly();
        }
        catch
        {
            return Array.Empty<X509Certificate2>();
        }
    }

    private static byte[]? ExtractAuthenticodeSignature(string filePath)
    {
        if (Win32PInvoke.Crypt.CryptQueryObject(
            Win32PInvoke.Crypt.CertQueryObjectFlags.File,
            filePath,
            Win32PInvoke.Crypt.CertQueryContentFlags.PKCS7SignedEmbedded,
            Win32PInvoke.Crypt.CertQueryFormatFlags.Binary,
            0,
            IntPtr.Zero, IntPtr.Zero, IntPtr.Zero,
            out var certStore, out var msgHandle, IntPtr.Zero) &&
            msgHandle != IntPtr.Zero)
        {
            try
            {
                // Query size
                const uint CMSG_ENCODED_MESSAGE = 29;
                // This is the usual two-call pattern. The first call, with no buffer, reports the
                // required size in cbDecoded, and the second call fills a buffer of that size.
                uint cbDecoded = 0;

                if (Win32PInvoke.Crypt.CryptMsgGetParam(
                        msgHandle,
                        CMSG_ENCODED_MESSAGE,
                        0,
                        IntPtr.Zero,
                        ref cbDecoded) &&
                    cbDecoded > 0)
                {
                    // Read raw DER bytes
                    var blob = new byte[cbDecoded];

                    if (Win32PInvoke.Crypt.CryptMsgGetParam(
                            msgHandle,
                            CMSG_ENCODED_MESSAGE,
                            0,
                            blob,
                            ref cbDecoded))
                    {
                        return blob;
                    }
                }
            }
            finally
            {
                // The finally block also runs when the blob is returned, so both handles are
                // released on every path past a successful query.
                if (msgHandle != IntPtr.Zero)
                {
                    // Closes hCryptMessage
                    Win32PInvoke.Crypt.CryptMsgClose(msgHandle);
                }

                if (certStore != IntPtr.Zero)
                {
                    // Closes hCertStore (zero flags)
                    Win32PInvoke.Crypt.CertCloseStore(certStore, 0);
                }
            }
        }

        return null;
    }
}
