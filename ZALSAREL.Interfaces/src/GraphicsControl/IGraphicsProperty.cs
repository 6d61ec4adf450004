/*
 * Graphics property contract that also implements the DeviceControl property interface. The
 * explicit members at the end convert ids, units, enable state and metadata names into their
 * DeviceControl forms and forward to the graphics members.
 */
namespace ZALSAREL.GraphicsControl;

public interface IGraphicsProperty : DeviceControl.IDeviceProperty
{
    new GraphicsPropertyId Id { get; }
    object Value { get; set; }
    bool IsReadOnly { get; }
    new GraphicsUnit Unit { get; }
    bool IsSupported { get; }

    /// <summary>
    /// By default a property has no enable state: reading returns null, and writing throws
    /// WriteToAlwaysEnabled with the property id.
    /// </summary>
    new bool? IsEnabled
    {
        get => null;
        set => throw new GraphicsPropertyWriteToAlwaysEnabledException(Id);
    }

    /// <summary>
    /// By default a property has no metadata: reads return null, which MetadataAs then rejects with
    /// MetadataDoesNotExist.
    /// </summary>
    object? this[GraphicsPropertyMetadata name]
    {
        get => null;
        set => throw new GraphicsPropertyMetadataDoesNotExistException($"{name}");
    }

    // The same property serves the DeviceControl generation of the interfaces.
    DeviceControl.DevicePropertyId DeviceControl.IDeviceProperty.Id => Id.ToDevicePropertyId();
    DeviceControl.DeviceUnit DeviceControl.IDeviceProperty.Unit => Unit.ToDeviceUnit();
    bool? DeviceControl.IDeviceProperty.IsEnabled { get => IsEnabled; set => IsEnabled = value; }
    object? DeviceControl.IDeviceProperty.this[DeviceControl.DevicePropertyMetadata name]
    {
        // Metadata names are matched by enum member name, so Enum.Parse throws ArgumentException
        // for a DeviceControl name that has no graphics counterpart.
        get => this[Enum.Parse<GraphicsPropertyMetadata>(name.ToString())];
        set => this[Enum.Parse<GraphicsPropertyMetadata>(name.ToString())] = value;
    }
}
