namespace ZALSAREL.DeviceControl;

/// <summary>
/// Thrown when attempting to modify runtime metadata that is of a non settable metadata type.
/// The exception message identifies the metadata key that shall not be modified.
/// Callers should handle this exception when metadata setter is not possible.
/// </summary>
public class DevicePropertyMetadataNotSettableException : ZALSARELException
{
    /// <summary>Guard-based constructor</summary>
    public DevicePropertyMetadataNotSettableException() { }

    /// <summary>Guard-based constructor</summary>
    public DevicePropertyMetadataNotSettableException(string name) : base(name) { }
}
