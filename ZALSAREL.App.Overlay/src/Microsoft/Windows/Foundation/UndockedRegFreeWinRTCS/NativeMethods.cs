/*
 * Declares the native entry point in the Windows App Runtime library that ensures the runtime is
 * loaded and returns an integer status.
 */
using WinRT;

namespace Microsoft.Windows.Foundation.UndockedRegFreeWinRTCS
{
    internal static class NativeMethods
    {
        [global::System.Runtime.InteropServices.DllImport("Microsoft.WindowsAppRuntime.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode, ExactSpelling = true)]
        internal static extern int WindowsAppRuntime_EnsureIsLoaded();
    }
}
