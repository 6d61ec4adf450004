namespace ZALSAREL.DeviceControl;

/// <summary>
/// Device property descriptor.
/// Defines identity, unit and support/enabled semantics for a specific property.
/// The property exposes an optional IsEnabled value (nullable) indicating enable state.
/// </summary>
public interface IDeviceProperty
{
    /// <summary>Device property identifier.</summary>
    DevicePropertyId Id { get; }

    /// <summary>Runtime property value. May be holding a typed value (implementation specific).</summary>
    object? Value { get; set; }

    /// <summary>
    /// Read-only flag. When true the property cannot be modified via this property metadata.
    /// </summary>
    bool IsReadOnly { get; }

    /// <summary>
    /// Unit describing measurement or unit of the property.
    /// </summary>
    DeviceUnit Unit { get; }

    /// <summary>
    /// True if the device reports this feature as supported.
    /// </summary>
    bool IsSupported { get; }

    /// <summary>
    /// Nullable enabled state for this specific property instance.
    /// If null the property does not define an enabled value (i.e. it's not an enabled/disabled property).
    /// UI controls may use this to toggle an individual property.
    /// </summary>
    bool? IsEnabled { get => null; set => throw new DevicePropertyWriteToAlwaysEnabledException(Id); }

    /// <summary>
    /// Index operator that allows for a weak typed modification of data inside the property.<br/>
    /// For primitive types always use a specific interface/implementation to ensure type safety and API stability!<br/>
    /// This operator exists because we have property fields of type `object`<br/>
    /// but where the runtime valid types are well known while creating the interface or implementation of the specific field.
    /// </summary>
    /// <param name="name">The name of the content to modify.</param>
    /// <returns>The value of the metadata.</returns>
    object? this[DevicePropertyMetadata name] { get => null; set => throw new DevicePropertyMetadataDoesNotExistException($"{name}"); }
}
