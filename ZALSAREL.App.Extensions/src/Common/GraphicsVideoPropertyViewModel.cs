using ZALSAREL.DeviceControl;

namespace ZALSAREL.App.Extensions.Common;

/// <summary>
/// A video feature of the Video page: a change the user makes is written to the card at once and
/// then reported to <paramref name="changed"/>, which keeps it in the custom video profile.
/// </summary>
public class GraphicsVideoPropertyViewModel(IServiceProvider services, IDeviceWritableProperty property, Action changed)
    : GraphicsWritablePropertyViewModel(services, property)
{
    public override object? Value
    {
        get => base.Value;
        set
        {
            base.Value = value;
            changed();
        }
    }

    public override bool? IsEnabled
    {
        get => base.IsEnabled;
        set
        {
            base.IsEnabled = value;
            changed();
        }
    }
}
