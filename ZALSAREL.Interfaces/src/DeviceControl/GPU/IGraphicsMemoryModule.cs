namespace ZALSAREL.DeviceControl.GPU;

/// <summary>
/// Represents a GPU memory module component.
/// Extends <see cref="IDeviceComponent"/> for memory components.
/// </summary>
public interface IGraphicsMemoryModule : IDeviceComponent
{
    // No child components are exposed for this interface.
    IEnumerable<IDeviceComponent> IDeviceComponent.Components => [];
}
