namespace ZALSAREL.DeviceControl;

/// <summary>
/// Extends <see cref="IDeviceProperty"/> to indicate UI/control metadata for writable properties.
/// Contains information how values of this property should be formatted, interpreted or used within user interface.
/// </summary>
public interface IDeviceWritableProperty : IDeviceProperty
{
    /// <summary>
    /// Defines how the value is interpreted:
    /// - If true the value shall be considered as a delta (relative change).
    /// - If false the value shall be considered as an absolute value.
    /// Relative semantics are common for hardware adjustments.
    /// </summary>
    bool IsRelative { get; }

    /// <summary>
    /// Default value to use when the user requests a reset (nullable).
    /// </summary>
    object? DefaultValue { get; }

    /// <summary>
    /// Minimum allowed value (inclusive), or null if none.
    /// </summary>
    object? MinValue { get; }

    /// <summary>
    /// Maximum allowed value (inclusive), or null if none.
    /// </summary>
    object? MaxValue { get; }

    /// <summary>
    /// Suggested step/increment to be suggested for user interface controls.
    /// </summary>
    object? Step { get; }

    /// <summary>
    /// Optional reference value (e.g. current baseline) used for relative adjustments.
    /// </summary>
    object? ReferenceValue { get; }

    /// <summary>
    /// Optional list containing native allowed values for this property, mapped to human readable names for UI display.
    /// </summary>
    IReadOnlyDictionary<DevicePropertyValueName, object?>? AllowedValues { get => null; }
}
