/*
 * Owns a pointer to native colour values for a display and releases it through the standard
 * dispose pattern. Dispose() calls Dispose(true), which destroys the native values and frees their
 * memory, then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using ZALSAREL.Wrappers.ZENVONORCommon;
using DisplayConstants;

namespace ZALSAREL.Wrappers.ZENVONOR
{
    public partial class ZenvonorDisplayColor : IDisposable
    {
        private unsafe DisplayColorValues* native_;

        private unsafe _ctl_display_output_handle_t* handle_;

        private ZenvonorDisplay display_;

        private unsafe void ReleaseNative()
        {
            if (native_ != null)
            {
                DisplayColorValues* nativePtr = native_;
                if (nativePtr != null)
                {
                    DisplayColorValues.Destroy((DisplayColorValues*)nativePtr);
                    delete((void*)nativePtr, 1192uL);
                }

                // Clearing the pointer makes a second Dispose do nothing instead of freeing the
                // same block again.
                native_ = null;
            }
        }

        /// <summary>
        /// Native memory is released only when disposing is true.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
