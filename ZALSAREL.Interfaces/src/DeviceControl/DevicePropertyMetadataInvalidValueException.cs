namespace ZALSAREL.DeviceControl;

/// <summary>
/// Thrown when runtime metadata contains or must have an invalid value.
/// The exception message describes the problem. Callers should validate metadata
/// inputs (ranges, units, allowed sets) before performing operations that may require
/// those metadata values.
/// </summary>
public class DevicePropertyMetadataInvalidValueException : ZALSARELException
{
    /// <summary>Guard-based constructor</summary>
    public DevicePropertyMetadataInvalidValueException() : base() { }

    /// <summary>Guard-based constructor</summary>
    public DevicePropertyMetadataInvalidValueException(string message) : base(message) { }
}
