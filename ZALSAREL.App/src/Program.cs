using System;
using System.Threading;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.Windows.ApplicationModel.DynamicDependency;

namespace ZALSAREL.App
{
    /// <summary>
    /// Starts the app: WinUI's application loop with the app's <see cref="App"/>. Its command line
    /// is read by the app when it is launched ("-s" starts it silently, in the tray).
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The Windows App SDK release that the program is built against (1.8), for the runtime's bootstrap.
        /// </summary>
        private const uint kWindowsAppSdkMajorMinor = 0x00010008;

        [STAThread]
        public static void Main(string[] args)
        {
            // Unpackaged, the program adds the Windows App runtime to its package graph through the
            // runtime's bootstrap, as the package's own initializer does; without it nothing of WinUI loads.
            if (!Bootstrap.TryInitialize(kWindowsAppSdkMajorMinor, string.Empty, new PackageVersion(), Bootstrap.InitializeOptions.OnNoMatch_ShowUI, out var hr))
            {
                Environment.Exit(hr);
            }
            WinRT.ComWrappersSupport.InitializeComWrappers();
            Application.Start(_ =>
            {
                SynchronizationContext.SetSynchronizationContext(new DispatcherQueueSynchronizationContext(DispatcherQueue.GetForCurrentThread()));
                new App();
            });
        }
    }
}
