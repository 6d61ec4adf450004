/*
 * Exposes version and app-id constants plus a fixed message length limit, reports validity from
 * whether a library module is held, and implements the dispose pattern, whose protected overload
 * subclasses can override.
 */
using System;
using System.Runtime.InteropServices;
using ZALSAREL.Wrappers.Common;

namespace ZALSAREL.Wrappers.DCA
{
    public class DcaWrapper : IDcaWrapper, IDisposable
    {
        public static byte kVersion = 1;
        public static ushort kTelemetryAppId = 203;
        public static ushort kSnapshotAppId = 204;

        private ZALSAREL.Logging.ILogger logger_;
        private LibModule module_;
        /// <summary>
        /// True only while module_ is non-null.
        /// </summary>
        public virtual bool IsValid => module_ != null;

        public static int MaxMessageLength => 232;

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after Dispose(true) keeps cleanup from running again later.
            GC.SuppressFinalize(this);
            // Keeps this object reachable until the preceding calls have finished.
            GC.KeepAlive(this);
        }
    }
}
