/*
 * Parses enum text, case-insensitively by default, and returns the supplied fallback whenever
 * Enum.TryParse rejects the input.
 */
using System;

namespace ZALSAREL;

public static class EnumExtensions
{
    public static TEnum ParseOrDefault<TEnum>(ReadOnlySpan<char> value, TEnum defaultValue, bool ignoreCase = true) where TEnum : struct
    {
        if (!Enum.TryParse<TEnum>(value, ignoreCase, out TEnum result))
        {
            return defaultValue;
        }

        return result;
    }
}
