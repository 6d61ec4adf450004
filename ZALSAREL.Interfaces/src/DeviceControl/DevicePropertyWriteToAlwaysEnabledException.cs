namespace ZALSAREL.DeviceControl;

/// <summary>
/// Thrown when a set operation is attempted on a property whose enabled value is always true.
/// This exception indicates the property cannot be disabled or otherwise changed via its enabled state.
/// Callers should avoid attempting to set the enabled value on properties that do not define <see cref="IDeviceProperty.IsEnabled"/>.
/// </summary>
public class DevicePropertyWriteToAlwaysEnabledException : ZALSARELException
{
    /// <summary>Guard-based constructor</summary>
    public DevicePropertyWriteToAlwaysEnabledException() { }

    /// <summary>Guard-based constructor</summary>
    public DevicePropertyWriteToAlwaysEnabledException(string name) : base(name) { }

    /// <summary>Constructor taking the affected property id.</summary>
    public DevicePropertyWriteToAlwaysEnabledException(DevicePropertyId id) : base($"{id}") { }
}
