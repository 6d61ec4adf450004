/*
 * Declares the native entry points that pipe authentication calls. The kernel32 calls find the
 * process at either end of a named pipe. The crypt32 calls open a file's embedded PKCS#7 signature
 * and read parameters from its message. Each one sets SetLastError, so a caller can read the error
 * code after a false return.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace ZALSAREL.Service.API;

/// <summary>
/// The Windows calls of the pipe authentication (kernel32, crypt32).
/// </summary>
internal static class Win32PInvoke
{
    /// <summary>
    /// Each call writes the process id of one end of the connected pipe into its out parameter.
    /// </summary>
    internal static class Pipe
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool GetNamedPipeServerProcessId(SafePipeHandle pipe, out uint serverProcessId);

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool GetNamedPipeClientProcessId(SafePipeHandle pipe, out uint clientProcessId);
    }

    internal static class Crypt
    {
        /// <summary>
        /// Each enum declares only the one crypt32 constant the query uses. Content and format are
        /// flag sets.
        /// </summary>
        internal enum CertQueryObjectFlags : uint
        {
            File = 1,
        }

        [Flags]
        internal enum CertQueryContentFlags : uint
        {
            PKCS7SignedEmbedded = 1 << 10,
        }

        [Flags]
        internal enum CertQueryFormatFlags : uint
        {
            Binary = 1 << 1,
        }

        /// <summary>
        /// CharSet.Unicode binds the wide export, so pvObject goes as a UTF-16 file path. The
        /// certStore and msg it outputs are released with CertCloseStore and CryptMsgClose.
        /// </summary>
        [DllImport("crypt32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern bool CryptQueryObject(CertQueryObjectFlags objectType,
                                                     string pvObject,
                                                     CertQueryContentFlags expectedContentTypeFlags,
                                                     CertQueryFormatFlags expectedFormatTypeFlags,
                                                     uint flags,
                                                     IntPtr msgAndCertEncodingType,
                                                     IntPtr contentType,
                                                     IntPtr formatType,
                                                     out IntPtr certStore,
                                                     out IntPtr msg,
                                                     IntPtr context);

        /// <summary>
        /// The IntPtr overload, passed a null data pointer, reports the size needed in dataSize.
        /// The byte[] overload then fills a buffer of that size.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError = true)]
        internal static extern bool CryptMsgGetParam(IntPtr msg, uint paramType, uint index, IntPtr data, ref uint dataSize);

        [DllImport("crypt32.dll", SetLastError = true)]
        internal static extern bool CryptMsgGetParam(IntPtr msg, uint paramType, uint index, [Out] byte[] data, ref uint dataSize);

        [DllImport("crypt32.dll", SetLastError = true)]
        internal static extern bool CryptMsgClose(IntPtr msg);

        [DllImport("crypt32.dll", SetLastError = true)]
        internal static extern bool CertCloseStore(IntPtr certStore, uint flags);
    }
}
