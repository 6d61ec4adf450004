/*
 * Writable property contract that adds default, range, step and allowed-value metadata and bridges
 * to the DeviceControl writable interface.
 */
using System.Collections.Generic;
namespace ZALSAREL.GraphicsControl;

public interface IGraphicsWritableProperty : IGraphicsProperty, DeviceControl.IDeviceWritableProperty
{
    bool IsRelative { get; }
    object? DefaultValue { get; }
    object? MinValue { get; }
    object? MaxValue { get; }
    object? Step { get; }
    object? ReferenceValue { get; }
    new IReadOnlyDictionary<GraphicsPropertyValueName, object> AllowedValues => null;

    /// <summary>
    /// Converts keys by enum member name; a name missing from DevicePropertyValueName makes
    /// Enum.Parse throw, and a null AllowedValues stays null.
    /// </summary>
    IReadOnlyDictionary<DeviceControl.DevicePropertyValueName, object?>? DeviceControl.IDeviceWritableProperty.AllowedValues
        => AllowedValues?.ToDictionary(x => Enum.Parse<DeviceControl.DevicePropertyValueName>(x.Key.ToString()), x => (object?)x.Value);
}
