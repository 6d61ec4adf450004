using ZALSAREL.DeviceControl;
using ZALSAREL.Logging;

namespace ZALSAREL.App.Extensions.Common;

/// <summary>
/// A writable property of the graphics pages (a game feature, an adapter's ECC): written to the
/// card at once, with the card's support flag and a logger for failed writes.
/// </summary>
public class GraphicsWritablePropertyViewModel(IServiceProvider services, IDeviceWritableProperty property)
    : DeviceWritablePropertyViewModel(services, property)
{
    public ILogger<GraphicsWritablePropertyViewModel> Logger => Services.GetLogger<GraphicsWritablePropertyViewModel>();

    public bool IsSupported => Property.IsSupported;

    /// <summary>
    /// Tells the page to read <see cref="DevicePropertyViewModel.Value"/> and IsEnabled again,
    /// after the card's values changed beside this view model (a reset).
    /// </summary>
    public void Refresh()
    {
        OnPropertyChanged(nameof(Value));
        OnPropertyChanged(nameof(IsEnabled));
    }
}
