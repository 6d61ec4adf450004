namespace ZALSAREL.DeviceControl;

/// <summary>
/// Thrown when code attempts to write to a property value that is read-only.
/// Callers should avoid writing read-only properties or be prepared to handle this exception.
/// </summary>
public class DevicePropertyWriteToReadOnlyValueException : ZALSARELException
{
    /// <summary>Guard-based constructor</summary>
    public DevicePropertyWriteToReadOnlyValueException() { }

    /// <summary>Guard-based constructor</summary>
    public DevicePropertyWriteToReadOnlyValueException(string name) : base(name) { }

    /// <summary>Constructor taking the affected property id.</summary>
    public DevicePropertyWriteToReadOnlyValueException(DevicePropertyId id) : base($"{id}") { }
}
