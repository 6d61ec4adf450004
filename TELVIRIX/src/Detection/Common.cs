/*
 * Checks strings for invalid path characters, and logs an exit code before returning it as a
 * native integer.
 */
using TELVIRIX.Common;

namespace TELVIRIX.Detection;

internal static class Common
{
    /// <summary>
    /// Checks against Windows known invalid path characters
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    internal static bool HasInvalidPathCharacters(this string path) {
        // Null, empty or whitespace-only input returns false, so it counts as having no invalid
        // characters.
        return !string.IsNullOrWhiteSpace(path) && (path.IndexOfAny(Path.GetInvalidPathChars()) >= 0);
    }
    
    internal static nint Exit(ReturnCode code)
    {
        Logger.Info(Enum.IsDefined(typeof(ReturnCode), code)
            ? $"Exited with code {code} ({code})"
            : $"Exited with code {code}");

        // The enum is cast to int, so the caller receives the numeric code.
        return new nint((int)code);
    }

    internal static nint Exit(int code)
    {
        Logger.Info(Enum.IsDefined(typeof(ReturnCode), code)
            ? $"Exited with code {code} ({code})"
            : $"Exited with code {code}");
        
        return new nint(code);
    }
}
