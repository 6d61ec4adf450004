namespace ZALSAREL.DeviceControl;

/// <summary>
/// Thrown when code attempts to read a value that is marked as write-only.
/// The exception message contains the property id.
/// </summary>
public class DevicePropertyReadFromWriteOnlyValueException : ZALSARELException
{
    /// <summary>Guard-based constructor</summary>
    public DevicePropertyReadFromWriteOnlyValueException() { }

    /// <summary>Guard-based constructor</summary>
    public DevicePropertyReadFromWriteOnlyValueException(string name) : base(name) { }

    /// <summary>Constructor taking the affected property id.</summary>
    public DevicePropertyReadFromWriteOnlyValueException(DevicePropertyId id) : base($"{id}") { }
}
