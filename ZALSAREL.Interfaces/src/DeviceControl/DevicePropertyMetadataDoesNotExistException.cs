namespace ZALSAREL.DeviceControl;

/// <summary>
/// Thrown when attempting to read runtime metadata that is not present.
/// The exception message identifies the missing metadata key.
/// Callers should handle this exception when metadata is optional.
/// </summary>
public class DevicePropertyMetadataDoesNotExistException : ZALSARELException
{
    /// <summary>Guard-based constructor</summary>
    public DevicePropertyMetadataDoesNotExistException() { }

    /// <summary>Guard-based constructor</summary>
    public DevicePropertyMetadataDoesNotExistException(string name) : base(name) { }
}
