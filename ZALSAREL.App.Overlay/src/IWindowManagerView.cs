/*
 * Declares what a window manager needs from a view (its desired size, flow direction and data
 * context) and from a view model (a stream of resize requests and a DPI scale).
 */
using CommunityToolkit.Mvvm.ComponentModel;
using ZALSAREL.App.Overlay.Main;
using ZALSAREL.App.Windowing;
using ZALSAREL.Logging;
using ZALSAREL.Resources;
using ZALSAREL.Windowing;
using Microsoft.Extensions.DependencyInjection;
using static ZALSAREL.IServiceProviderExtensions;

namespace ZALSAREL.App.Overlay;

public interface IWindowManagerView
{
    Windows.Foundation.Size CalculateDesiredSize();
    Microsoft.UI.Xaml.FlowDirection FlowDirection { get; set; }
    object DataContext { get; set; }
}

public interface IWindowManagerViewModel
{
    IObservable<object> ResizeRequested { get; }
    double DpiScale { get; set; }
}
