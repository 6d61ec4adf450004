namespace ZALSAREL.DeviceControl;

/// <summary>
/// Thrown when runtime metadata is of a different CLR type than expected.
/// The exception message typically contains the expected type information.
/// Callers should ensure metadata values match the expected CLR type before using them.
/// </summary>
public class DevicePropertyMetadataIncorrectTypeException : ZALSARELException
{
    /// <summary>Guard-based constructor</summary>
    public DevicePropertyMetadataIncorrectTypeException() : base() { }

    /// <summary>Guard-based constructor</summary>
    public DevicePropertyMetadataIncorrectTypeException(string message) : base(message) { }
}
