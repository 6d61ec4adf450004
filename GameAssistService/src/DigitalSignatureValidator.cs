/*
 * Checks Windows Authenticode signatures and compares the signer certificates of two files.
 * AreSignedWithSameCertificate first requires both paths to be existing files, then classifies
 * each through GetSignatureType. That reads the signer certificate from the embedded signature
 * and, only when one was read, asks IsFileSignatureValid (WinVerifyTrust) whether the signature
 * holds. The two classifications and certificate thumbprints then decide the result. No state is
 * shared between calls; every failure becomes false plus an optional message in the caller's
 * queue.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace GameAssistService
{
    /// <summary>
    /// Authenticode checks shared by GameAssistService, GameAssistProbe and ZALSAREL.Service.API
    /// (the last two link this file). The signature is verified by WinVerifyTrust; the signer
    /// certificate is read from the file's embedded signature. Messages go to the optional queue.
    /// </summary>
    public static class DigitalSignatureValidator
    {
        /// <summary>
        /// The action identifier passed to both WinVerifyTrust calls, for the verify step and the
        /// close step.
        /// </summary>
        private static readonly Guid WINTRUST_ACTION_GENERIC_VERIFY_V2 = new Guid("00AAC56B-CD44-11d0-8CC2-00C04FC295EE");
        private const uint WTD_UI_NONE = 2;
        /// <summary>
        /// Revocation of the signer certificate is not checked.
        /// </summary>
        private const uint WTD_REVOKE_NONE = 0;
        private const uint WTD_CHOICE_FILE = 1;
        private const uint WTD_STATEACTION_VERIFY = 1;
        private const uint WTD_STATEACTION_CLOSE = 2;

        /// <summary>
        /// Unicode marshalling makes pcwszFilePath a pointer to a UTF-16 string when the struct is
        /// copied to native memory.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct WINTRUST_FILE_INFO
        {
            public uint cbStruct;
            public string pcwszFilePath;
            public IntPtr hFile;
            public IntPtr pgKnownSubject;
        }

        /// <summary>
        /// Fields are marshalled in declaration order, so their order and types are the layout
        /// WinVerifyTrust reads; cbStruct tells it that size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct WINTRUST_DATA
        {
            public uint cbStruct;
            public IntPtr pPolicyCallbackData;
            public IntPtr pSIPClientData;
            public uint dwUIChoice;
            public uint fdwRevocationChecks;
            public uint dwUnionChoice;
            /// <summary>
            /// Interpreted according to dwUnionChoice; with WTD_CHOICE_FILE it points to a
            /// WINTRUST_FILE_INFO.
            /// </summary>
            public IntPtr pFile;
            public uint dwStateAction;
            /// <summary>
            /// Set by the verify call and handed back by the close call, which is why the same
            /// WINTRUST_DATA is reused by reference.
            /// </summary>
            public IntPtr hWVTStateData;
            public IntPtr pwszURLReference;
            public uint dwProvFlags;
            public uint dwUIContext;
            public IntPtr pSignatureSettings;
        }

        [DllImport("wintrust.dll", ExactSpelling = true, SetLastError = false)]
        private static extern int WinVerifyTrust(IntPtr hwnd, [MarshalAs(UnmanagedType.LPStruct)] Guid pgActionID, ref WINTRUST_DATA pWVTData);

        /// <summary>
        /// True when the path is a symbolic link or another reparse point.
        /// </summary>
        public static bool IsSymbolicLink(string path)
        {
            var info = new FileInfo(path);
            // The Exists check matters because the attributes of a missing path report every flag
            // set, which would otherwise make it look like a reparse point.
            return info.LinkTarget != null || (info.Exists && info.Attributes.HasFlag(FileAttributes.ReparsePoint));
        }

        /// <summary>
        /// True when WinVerifyTrust accepts the file's embedded signature. Any failure, including a
        /// system without WinTrust, is false.
        /// </summary>
        public static bool IsFileSignatureValid(string path, ConcurrentQueue<string> messages)
        {
            IntPtr fileInfoPtr = IntPtr.Zero;
            try
            {
                var fileInfo = new WINTRUST_FILE_INFO { cbStruct = (uint)Marshal.SizeOf<WINTRUST_FILE_INFO>(), pcwszFilePath = path };
                // WINTRUST_DATA holds only a pointer to the file info, so the struct is copied
                // into unmanaged memory; that copy allocates a native copy of the path as well.
                fileInfoPtr = Marshal.AllocHGlobal(Marshal.SizeOf<WINTRUST_FILE_INFO>());
                Marshal.StructureToPtr(fileInfo, fileInfoPtr, false);
                var data = new WINTRUST_DATA
                {
                    cbStruct = (uint)Marshal.SizeOf<WINTRUST_DATA>(),
                    dwUIChoice = WTD_UI_NONE,
                    fdwRevocationChecks = WTD_REVOKE_NONE,
                    dwUnionChoice = WTD_CHOICE_FILE,
                    pFile = fileInfoPtr,
                    dwStateAction = WTD_STATEACTION_VERIFY,
                };
                // The result is kept before the second call, which reuses data.
                int result = WinVerifyTrust(IntPtr.Zero, WINTRUST_ACTION_GENERIC_VERIFY_V2, ref data);
                // The close call runs whatever the verify result was, releasing the state in
                // hWVTStateData; its own return value is ignored.
                data.dwStateAction = WTD_STATEACTION_CLOSE;
                WinVerifyTrust(IntPtr.Zero, WINTRUST_ACTION_GENERIC_VERIFY_V2, ref data);
                if (result != 0)
                {
                    messages?.Enqueue($"WinVerifyTrust rejected {path}: 0x{result:X8}");
                }
                // Only zero counts as a valid signature.
                return result == 0;
            }
            catch (Exception e)
            {
                messages?.Enqueue($"Signature of {path} could not be verified: {e.Message}");
                return false;
            }
            finally
            {
                if (fileInfoPtr != IntPtr.Zero)
                {
                    // Frees the native path string made by StructureToPtr before the block itself
                    // is freed.
                    Marshal.DestroyStructure<WINTRUST_FILE_INFO>(fileInfoPtr);
                    Marshal.FreeHGlobal(fileInfoPtr);
                }
            }
        }

        /// <summary>
        /// The dependency (file2) must carry the main executable's (file1) signer certificate with
        /// the same validity: both unsigned, or both signed by the same certificate.
        /// </summary>
        public static bool AreSignedWithSameCertificate(string file1, string file2, ConcurrentQueue<string> messages)
        {
            // Both paths are checked before any signature work. A directory gets its own message,
            // since File.Exists is false for it.
            foreach (string path in new[] { file1, file2 })
            {
                if (Directory.Exists(path))
                {
                    messages?.Enqueue($"Path is a directory: {path}");
                    return false;
                }
                if (!File.Exists(path))
                {
                    messages?.Enqueue($"File {path} does not exist");
                    return false;
                }
            }

            SignatureType type1 = GetSignatureType(file1, messages, out X509Certificate2 cert1);
            SignatureType type2 = GetSignatureType(file2, messages, out X509Certificate2 cert2);
            // using accepts a null certificate, so both are disposed on every return whether or
            // not they were read.
            using (cert1)
            using (cert2)
            {
                if (type1 == SignatureType.Unsigned)
                {
                    if (type2 == SignatureType.Unsigned)
                    {
                        return true;
                    }
                    messages?.Enqueue("Main executable is unsigned but dependency is signed");
                    return false;
                }
                // Reached only when file1 is signed. Example: main valid and dependency
                // InvalidSigned fails here, while main InvalidSigned and dependency ValidSigned
                // goes on to the thumbprint test.
                if (type1 == SignatureType.ValidSigned && type2 != SignatureType.ValidSigned)
                {
                    messages?.Enqueue("Main executable is validly signed but dependency is not validly signed");
                    return false;
                }
                // A null certificate (dependency unsigned, or a certificate that could not be
                // read) never matches. Thumbprints are hex strings, so case is ignored.
                if (cert1 != null && cert2 != null && string.Equals(cert1.Thumbprint, cert2.Thumbprint, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                messages?.Enqueue(type1 == SignatureType.ValidSigned
                    ? "Certificate mismatch between validly signed files"
                    : "Certificate mismatch between invalidly signed files");
                return false;
            }
        }

        /// <summary>
        /// Signed plus accepted by WinVerifyTrust gives ValidSigned. Signed but rejected, or Error,
        /// gives InvalidSigned.
        /// </summary>
        private static SignatureType GetSignatureType(string path, ConcurrentQueue<string> messages, out X509Certificate2 certificate)
        {
            CertificateResult result = GetSignerCertificate(path, messages, out certificate);
            if (result == CertificateResult.Unsigned)
            {
                return SignatureType.Unsigned;
            }
            // A certificate that cannot be read counts as a signature that does not validate.
            return result == CertificateResult.Signed && IsFileSignatureValid(path, messages) ? SignatureType.ValidSigned : SignatureType.InvalidSigned;
        }

        private static CertificateResult GetSignerCertificate(string path, ConcurrentQueue<string> messages, out X509Certificate2 certificate)
        {
            certificate = null;
            try
            {
                // Reads only the signer from the embedded signature; whether the signature is
                // valid is judged separately by IsFileSignatureValid.
                certificate = new X509Certificate2(X509Certificate.CreateFromSignedFile(path));
                return CertificateResult.Signed;
            }
            catch (CryptographicException)
            {
                // No embedded signature to read the signer from.
                return CertificateResult.Unsigned;
            }
            catch (Exception e)
            {
                // Kept apart from Unsigned, so a file whose signer cannot be read is never treated
                // as matching an unsigned one.
                messages?.Enqueue($"Signer certificate of {path} could not be read: {e.Message}");
                return CertificateResult.Error;
            }
        }
    }
}
