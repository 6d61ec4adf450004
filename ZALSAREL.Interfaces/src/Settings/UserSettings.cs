/*
 * Declares exceptions for unsupported or wrongly typed features and for missing settings
 * properties, plus a typed read helper over IUserSettings.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using ZALSAREL.Windowing;

namespace ZALSAREL.Settings;

public class FeatureNotSupported : ZALSARELException
{
    public FeatureNotSupported()
    {
    }

    public FeatureNotSupported(Feature feature)
        : base($"{feature}")
    {
    }
}

public class FeatureIncorrectType : ZALSARELException
{
    public FeatureIncorrectType()
    {
    }

    public FeatureIncorrectType(Feature feature)
        : base($"{feature}")
    {
    }
}

public static class UserSettingsExtensions
{
    public static T GetAs<T>(this IUserSettings property, string name)
    {
        // A null value is rejected through Guard, keyed to
        // UserSettingsPropertyDoesNotExistException.
        var value = property[name];
        Guard.IsNotNull<UserSettingsPropertyDoesNotExistException>(value);

        // Enum.ToObject accepts any integral stored value, including a different integer width,
        // and turns it into the enum.
        if (typeof(T).IsEnum)
        {
            return (T)Enum.ToObject(typeof(T), value);
        }

        // Other types use a plain cast, which throws InvalidCastException on a mismatch; the
        // indexer is read a second time here.
        return (T)property[name];
    }
}

public class UserSettingsPropertyDoesNotExistException : ZALSARELException
{
    public UserSettingsPropertyDoesNotExistException()
    {
    }

    public UserSettingsPropertyDoesNotExistException(string propertyName)
        : base(propertyName)
    {
    }
}
