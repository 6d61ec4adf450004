namespace ZALSAREL.DeviceControl.GPU;

/// <summary>
/// Thrown when a requested operation cannot be performed on a third-party display.
/// The exception message describes the reason for failure.
/// </summary>
public class ThirdPartyDisplayException : ZALSARELException
{
    /// <summary>
    /// Initializes a new instance of <see cref="ThirdPartyDisplayException"/>.
    /// </summary>
    public ThirdPartyDisplayException() { }

    /// <summary>
    /// Initializes a new instance of <see cref="ThirdPartyDisplayException"/> with a specified error message.
    /// </summary>
    /// <param name="message">The message that describes the error.</param>
    public ThirdPartyDisplayException(string message) : base(message) { }
}
