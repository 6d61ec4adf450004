using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.Windows.Foundation.UndockedRegFreeWinRTCS;

namespace ZALSAREL.App.Overlay;

/// <summary>
/// Starts the overlay: WinUI's application loop with the overlay's <see cref="App"/>. The app's
/// PerformanceMetricsOverlayManager starts it; it takes no arguments.
/// </summary>
public static class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        _ = NativeMethods.WindowsAppRuntime_EnsureIsLoaded();
        WinRT.ComWrappersSupport.InitializeComWrappers();
        Application.Start(_ =>
        {
            SynchronizationContext.SetSynchronizationContext(new DispatcherQueueSynchronizationContext(DispatcherQueue.GetForCurrentThread()));
            new App();
        });
    }
}
