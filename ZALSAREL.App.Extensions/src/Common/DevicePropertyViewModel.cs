using ZALSAREL.DeviceControl;

namespace ZALSAREL.App.Extensions.Common;

/// <summary>
/// One property of a device component as the pages show it: its id, name and current value.
/// </summary>
public abstract class DevicePropertyViewModel : BaseViewModel
{
    protected DevicePropertyViewModel(IServiceProvider services, IDeviceProperty property)
    {
        Services = services;
        Property = property;
        Name = property.Id.ToString();
    }

    public IServiceProvider Services { get; }

    public IDeviceProperty Property { get; }

    public DevicePropertyId Id => Property.Id;

    public string Name { get; set; }

    public bool IsReadOnly => Property.IsReadOnly;

    public virtual object? Value
    {
        get => Property.Value;
        set => throw new DevicePropertyWriteToReadOnlyValueException(Id);
    }
}

/// <summary>
/// A read-only property; <see cref="CreatedTypedWritable"/> makes the view model of a writable one.
/// </summary>
public class GraphicsPropertyViewModel(IServiceProvider services, IDeviceProperty property) : DevicePropertyViewModel(services, property)
{
    public static DevicePropertyViewModel CreatedTypedWritable(IServiceProvider services, IDeviceWritableProperty property, bool isFrequencyControlProperty)
        => new DeviceWritablePropertyViewModel(services, property, isFrequencyControlProperty);
}
