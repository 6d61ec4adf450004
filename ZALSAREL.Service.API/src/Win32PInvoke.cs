using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace ZALSAREL.Service.API;

/// <summary>
/// The Windows calls of the pipe authentication (kernel32, crypt32, wintrust).
/// </summary>
internal static class Win32PInvoke
{
    internal static class Pipe
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool GetNamedPipeServerProcessId(SafePipeHandle pipe, out uint serverProcessId);

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool GetNamedPipeClientProcessId(SafePipeHandle pipe, out uint clientProcessId);
    }

    internal static class Crypt
    {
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

        [DllImport("crypt32.dll", SetLastError = true)]
        internal static extern bool CryptMsgGetParam(IntPtr msg, uint paramType, uint index, IntPtr data, ref uint dataSize);

        [DllImport("crypt32.dll", SetLastError = true)]
        internal static extern bool CryptMsgGetParam(IntPtr msg, uint paramType, uint index, [Out] byte[] data, ref uint dataSize);

        [DllImport("crypt32.dll", SetLastError = true)]
        internal static extern bool CryptMsgClose(IntPtr msg);

        [DllImport("crypt32.dll", SetLastError = true)]
        internal static extern bool CertCloseStore(IntPtr certStore, uint flags);
    }

    internal static class Trust
    {
        internal static readonly Guid GenericVerifyV2 = new("00AAC56B-CD44-11d0-8CC2-00C04FC295EE");
        internal const uint UiNone = 2;
        internal const uint RevokeNone = 0;
        internal const uint ChoiceFile = 1;
        internal const uint StateActionVerify = 1;
        internal const uint StateActionClose = 2;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        internal struct FileInfo
        {
            public uint cbStruct;
            public string pcwszFilePath;
            public IntPtr hFile;
            public IntPtr pgKnownSubject;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct Data
        {
            public uint cbStruct;
            public IntPtr pPolicyCallbackData;
            public IntPtr pSIPClientData;
            public uint dwUIChoice;
            public uint fdwRevocationChecks;
            public uint dwUnionChoice;
            public IntPtr pFile;
            public uint dwStateAction;
            public IntPtr hWVTStateData;
            public IntPtr pwszURLReference;
            public uint dwProvFlags;
            public uint dwUIContext;
            public IntPtr pSignatureSettings;
        }

        [DllImport("wintrust.dll", ExactSpelling = true)]
        internal static extern int WinVerifyTrust(IntPtr hwnd, [MarshalAs(UnmanagedType.LPStruct)] Guid actionId, ref Data data);
    }
}
