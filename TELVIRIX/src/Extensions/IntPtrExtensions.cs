using TELVIRIX.Common;

namespace TELVIRIX.Extensions;

/// <summary>
/// Return codes use the remainder modulo 1000: 0 to 99 is success, 101 to 999 is an error, and
/// negatives are unknown errors.
/// </summary>
public static class IntPtrExtensions
{
    /// <summary>
    /// Is this return code an error?
    /// </summary>
    /// <param name="value"></param>
    /// <returns>Error value is equal to 1</returns>
    public static bool IsError(this nint value)
    {
        // For example 1004 is OK and 1150 is an error; a remainder of exactly 100 is neither OK
        // nor an error.
        return (int)value < 0 || (int)value % 1000 > 100;
    }

    /// <summary>
    /// Is this return code an unknown error? This violates the framework contract and calls for an invistigation
    /// </summary>
    /// <param name="value"></param>
    /// <returns>Unknown Error value is equal to 1</returns>
    public static bool IsUnknownError(this nint value)
    {
        return (int)value < 0;
    }

    /// <summary>
    /// Is this return code ok?
    /// </summary>
    /// <param name="value"></param>
    /// <returns>Ok value is equal to 0</returns>
    public static bool IsOk(this nint value)
    {
        return (int)value >= 0 && (int)value % 1000 < 100;
    }

    /// <summary>
    /// Return if this return code equals to input
    /// </summary>
    /// <returns>True if this return code is as expected</returns>
    public static bool Is(this nint value, ReturnCode returnCode)
    {
        return value == (int)returnCode;
    }

    /// <summary>
    /// Return if this return code do not equals to input
    /// </summary>
    /// <returns>True if this return code is not as expected</returns>
    public static bool IsNot(this nint value, ReturnCode returnCode)
    {
        return value != (int)returnCode;
    }
}
