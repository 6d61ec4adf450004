/*
 * Assertion helpers that throw a caller-chosen exception type derived from the abstract base
 * below, plus a helper that turns any exception into a fallback value. Every check returns
 * silently when its condition holds and otherwise calls one of the two Throw methods. The
 * message-less overloads build the exception through the new() constraint, and the message
 * overloads build it through its string constructor. Derived exceptions therefore need a public
 * parameterless constructor, and also one taking a string when the message overloads are used.
 */
namespace ZALSAREL;

using System;
using System.Diagnostics.CodeAnalysis;

public static class Guard
{
    public static void IsNotNull<TException>(object? obj) where TException : ZALSARELException, new() { if (obj is not null) return; Throw<TException>(); }
    public static void IsNull<TException>(object? obj) where TException : ZALSARELException, new() { if (obj is null) return; Throw<TException>(); }
    /// <summary>
    /// DoesNotReturnIf lets the compiler's flow analysis rely on the condition after a passing
    /// call, for example for nullability.
    /// </summary>
    public static void IsFalse<TException>([DoesNotReturnIf(true)] bool condition) where TException : ZALSARELException, new() { if (!condition) return; Throw<TException>(); }
    public static void IsTrue<TException>([DoesNotReturnIf(false)] bool condition) where TException : ZALSARELException, new() { if (condition) return; Throw<TException>(); }
    /// <summary>
    /// Compares the exact runtime type, so an instance of a subclass of T fails, and a null object
    /// fails too.
    /// </summary>
    public static void IsOfType<TException, T>(object? obj) where TException : ZALSARELException, new() { if (obj?.GetType() == typeof(T)) return; Throw<TException>(); }
    public static void IsOfType<TException, T>(Type? type) where TException : ZALSARELException, new() { if (type == typeof(T)) return; Throw<TException>(); }
    /// <summary>
    /// object.Equals treats two nulls as equal and otherwise defers to the Equals override of
    /// expected.
    /// </summary>
    public static void AreEqual<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors)] TException, T>(object expected, object actual) where TException : ZALSARELException, new() { if (object.Equals(expected, actual)) return; Throw<TException>(); }

    public static void IsNotNull<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors)] TException>(object? obj, string message) where TException : ZALSARELException, new() { if (obj is not null) return; Throw<TException>(message); }
    public static void IsNull<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors)] TException>(object? obj, string message) where TException : ZALSARELException, new() { if (obj is null) return; Throw<TException>(message); }
    public static void IsFalse<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors)] TException>([DoesNotReturnIf(true)] bool condition, string message) where TException : ZALSARELException, new() { if (!condition) return; Throw<TException>(message); }
    public static void IsTrue<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors)] TException>([DoesNotReturnIf(false)] bool condition, string message) where TException : ZALSARELException, new() { if (condition) return; Throw<TException>(message); }
    public static void IsOfType<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors)] TException, T>(object? obj, string message) where TException : ZALSARELException, new() { if (obj?.GetType() == typeof(T)) return; Throw<TException>(message); }
    public static void IsOfType<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors)] TException, T>(Type? type, string message) where TException : ZALSARELException, new() { if (type == typeof(T)) return; Throw<TException>(message); }
    public static void AreEqual<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors)] TException>(object expected, object actual, string message) where TException : ZALSARELException, new() { if (object.Equals(expected, actual)) return; Throw<TException>(message); }

    [DoesNotReturn]
    public static void Throw<TException>() where TException : ZALSARELException, new() => throw new TException();

    /// <summary>
    /// The annotation keeps the public constructors of TException through trimming, because
    /// Activator.CreateInstance looks up the string constructor by reflection at run time.
    /// </summary>
    [DoesNotReturn]
    public static void Throw<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors)] TException>(string message) where TException : ZALSARELException, new() => throw Activator.CreateInstance(typeof(TException), message) as TException ?? new TException();

    /// <summary>
    /// Catches every exception from func, so a caller cannot tell a failure from a real result that
    /// equals defaultValue.
    /// </summary>
    public static T DefaultOnException<T>(Func<T> func, T defaultValue)
    {
        try
        {
            return func();
        }
        catch
        {
            return defaultValue;
        }
    }
}

/// <summary>
/// Abstract with protected constructors, so Guard can only throw types that derive from it.
/// </summary>
public abstract class ZALSARELException : Exception
{
    protected ZALSARELException() { }
    protected ZALSARELException(string message) : base(message) { }
}
