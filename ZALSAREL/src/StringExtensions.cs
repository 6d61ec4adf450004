namespace ZALSAREL;

public static class StringExtensions
{
    /// <summary>
    /// A null or empty string gives the default, e.g. a cleared setting falls back to "USA".
    /// </summary>
    public static string OrDefault(this string? @this, string defaultValue = "")
        => string.IsNullOrEmpty(@this) ? defaultValue : @this;

    public static bool IsNotEmpty(this string? @this) => !string.IsNullOrEmpty(@this);
}
