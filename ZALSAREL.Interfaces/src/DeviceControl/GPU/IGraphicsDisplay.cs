namespace ZALSAREL.DeviceControl.GPU;

/// <summary>
/// Represents a graphics display/panel attached to a GPU.
/// Extends <see cref="IDeviceComponent"/> for display components.
/// </summary>
public interface IGraphicsDisplay : IDeviceComponent
{
    // No child components are exposed for this interface.
    IEnumerable<IDeviceComponent> IDeviceComponent.Components => [];
}
