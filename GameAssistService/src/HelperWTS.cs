/*
 * Lets a service running in session 0 act for the interactive user. It finds the console session,
 * reads its user's name or registry root, and starts a process in that session with a primary
 * token duplicated from the user's token and that user's environment block. Every native handle
 * and buffer is released in the method that obtained it, so Session itself holds nothing between
 * calls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;

namespace Intel.HelperWTS
{
    /// <summary>
    /// Windows Terminal Services helpers: the service (session 0) finds the active user session,
    /// reads its user and starts processes in it with the user's token.
    /// </summary>
    public static class HelperWTS
    {
        /// <summary>
        /// Value WTSGetActiveConsoleSessionId returns when no session is attached to the console.
        /// </summary>
        private const uint NoSession = 0xFFFFFFFF;
        /// <summary>
        /// Info classes passed to WTSQuerySessionInformation through QuerySessionString.
        /// </summary>
        private const int WTSUserName = 5;
        private const int WTSDomainName = 7;
        /// <summary>
        /// Token rights and type used by DuplicateTokenEx to make the primary token that
        /// CreateProcessAsUser needs.
        /// </summary>
        private const uint MAXIMUM_ALLOWED = 0x02000000;
        private const int SecurityImpersonation = 2;
        private const int TokenPrimary = 1;
        /// <summary>
        /// Required because CreateEnvironmentBlock produces a Unicode environment block.
        /// </summary>
        private const uint CREATE_UNICODE_ENVIRONMENT = 0x00000400;

        /// <summary>
        /// Unicode marshalling matches the CreateProcessAsUser import; cb must hold this struct's
        /// size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct STARTUPINFO
        {
            public int cb;
            public string lpReserved;
            public string lpDesktop;
            public string lpTitle;
            public int dwX, dwY, dwXSize, dwYSize, dwXCountChars, dwYCountChars, dwFillAttribute, dwFlags;
            public short wShowWindow, cbReserved2;
            public IntPtr lpReserved2, hStdInput, hStdOutput, hStdError;
        }

        /// <summary>
        /// Filled by CreateProcessAsUser; both handles belong to the caller and are closed in
        /// Launch.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct PROCESS_INFORMATION
        {
            public IntPtr hProcess;
            public IntPtr hThread;
            public int dwProcessId;
            public int dwThreadId;
        }

        [DllImport("kernel32.dll")]
        private static extern uint WTSGetActiveConsoleSessionId();

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// SetLastError lets new Win32Exception() pick up the failing call's error code.
        /// </summary>
        [DllImport("wtsapi32.dll", SetLastError = true)]
        private static extern bool WTSQueryUserToken(int sessionId, out IntPtr token);

        [DllImport("wtsapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool WTSQuerySessionInformation(IntPtr server, int sessionId, int infoClass, out IntPtr buffer, out int bytesReturned);

        [DllImport("wtsapi32.dll")]
        private static extern void WTSFreeMemory(IntPtr memory);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool DuplicateTokenEx(IntPtr token, uint access, IntPtr tokenAttributes, int impersonationLevel, int tokenType, out IntPtr newToken);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool CreateProcessAsUser(IntPtr token, string applicationName, StringBuilder commandLine, IntPtr processAttributes, IntPtr threadAttributes,
            bool inheritHandles, uint creationFlags, IntPtr environment, string currentDirectory, ref STARTUPINFO startupInfo, out PROCESS_INFORMATION processInformation);

        [DllImport("userenv.dll", SetLastError = true)]
        private static extern bool CreateEnvironmentBlock(out IntPtr environment, IntPtr token, bool inherit);

        [DllImport("userenv.dll", SetLastError = true)]
        private static extern bool DestroyEnvironmentBlock(IntPtr environment);

        /// <summary>
        /// A Windows session by id. It holds no handle: each call opens and closes what it needs.
        /// </summary>
        public sealed class Session : IDisposable
        {
            public int SessionId { get; }

            public Session(int sessionId)
            {
                SessionId = sessionId;
            }

            /// <summary>
            /// The session attached to the console, or null when none is.
            /// </summary>
            public static Session GetActiveSession()
            {
                // The unsigned id is compared with NoSession before it is cast to int.
                uint sessionId = WTSGetActiveConsoleSessionId();
                return sessionId == NoSession ? null : new Session((int)sessionId);
            }

            /// <summary>
            /// "HKEY_USERS\&lt;user SID&gt;" of the user logged on in the session, or null when no
            /// user token is available. The path depends on the session's user only; the service
            /// start time is not needed to find it.
            /// </summary>
            public static string GetCurrentUserRegistryPathForGameAssist(int sessionId, DateTime serviceStartTime)
            {
                // Without a user token, for example when nobody is logged on, there is no user SID
                // to build the path from.
                if (!WTSQueryUserToken(sessionId, out IntPtr token))
                {
                    return null;
                }
                try
                {
                    // The token's user SID gives the user's hive under HKEY_USERS, for example
                    // HKEY_USERS\S-1-5-21-….
                    using (var identity = new WindowsIdentity(token))
                    {
                        return @"HKEY_USERS\" + identity.User.Value;
                    }
                }
                finally
                {
                    // The token from WTSQueryUserToken is closed here whether or not the identity
                    // could be read.
                    CloseHandle(token);
                }
            }

            /// <summary>
            /// The session's user name; without the domain when userNameOnly, else "DOMAIN\user".
            /// </summary>
            public string GetUsername(bool userNameOnly)
            {
                string user = QuerySessionString(WTSUserName);
                // An empty or null user name is returned as is, without a domain prefix.
                return userNameOnly || string.IsNullOrEmpty(user) ? user : QuerySessionString(WTSDomainName) + @"\" + user;
            }

            /// <summary>
            /// Starts cmdLine in this session as its user, with the user's environment, and calls
            /// exited when the process ends. Returns null when the process cannot be started.
            /// </summary>
            public Process Launch(string workingDir, string cmdLine, EventHandler exited)
            {
                // Zero marks a handle or block not yet obtained, so the finally block releases
                // only what was created.
                IntPtr userToken = IntPtr.Zero, primaryToken = IntPtr.Zero, environment = IntPtr.Zero;
                try
                {
                    // The steps run in order and stop at the first failure, leaving later handles
                    // zero.
                    if (!WTSQueryUserToken(SessionId, out userToken)
                        || !DuplicateTokenEx(userToken, MAXIMUM_ALLOWED, IntPtr.Zero, SecurityImpersonation, TokenPrimary, out primaryToken)
                        || !CreateEnvironmentBlock(out environment, primaryToken, false))
                    {
                        // The parameterless Win32Exception reads the last Win32 error, which is
                        // then logged in the catch.
                        throw new Win32Exception();
                    }
                    // The interactive desktop of the user's window station, so any windows the
                    // process opens are visible to the user.
                    var startupInfo = new STARTUPINFO { cb = Marshal.SizeOf<STARTUPINFO>(), lpDesktop = @"winsta0\default" };
                    // A StringBuilder is passed because CreateProcessW may write to the command
                    // line buffer.
                    if (!CreateProcessAsUser(primaryToken, null, new StringBuilder(cmdLine), IntPtr.Zero, IntPtr.Zero, false,
                            CREATE_UNICODE_ENVIRONMENT, environment, workingDir, ref startupInfo, out PROCESS_INFORMATION processInfo))
                    {
                        throw new Win32Exception();
                    }
                    // The thread handle is not needed and is closed at once.
                    CloseHandle(processInfo.hThread);
                    try
                    {
                        // The Process object is obtained by id rather than through hProcess, so
                        // the raw handle is closed here either way.
                        Process process = Process.GetProcessById(processInfo.dwProcessId);
                        process.EnableRaisingEvents = true;
                        process.Exited += exited;
                        return process;
                    }
                    finally
                    {
                        CloseHandle(processInfo.hProcess);
                    }
                }
                catch (Exception e)
                {
                    // Any failure is logged with the session and command line, and the method
                    // returns null instead of throwing.
                    GameAssistService.ETW.Message($"HelperWTS.Session.Launch({SessionId}, {cmdLine}): {e.Message}", GameAssistService.ETW.TraceEventLevel.Informational);
                    return null;
                }
                finally
                {
                    // Released in reverse order of creation, on success and failure alike.
                    if (environment != IntPtr.Zero) DestroyEnvironmentBlock(environment);
                    if (primaryToken != IntPtr.Zero) CloseHandle(primaryToken);
                    if (userToken != IntPtr.Zero) CloseHandle(userToken);
                }
            }

            public void Dispose()
            {
            }

            private string QuerySessionString(int infoClass)
            {
                // A zero server handle queries the local server; a failed query yields null.
                if (!WTSQuerySessionInformation(IntPtr.Zero, SessionId, infoClass, out IntPtr buffer, out _))
                {
                    return null;
                }
                try
                {
                    // Copies the text into a managed string before the native buffer is freed.
                    return Marshal.PtrToStringUni(buffer);
                }
                finally
                {
                    WTSFreeMemory(buffer);
                }
            }
        }
    }
}
