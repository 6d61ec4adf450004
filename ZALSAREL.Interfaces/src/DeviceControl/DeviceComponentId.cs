using System;
using System.Text.Json.Serialization;

namespace ZALSAREL.DeviceControl;

/// <summary>
/// A type-safe pairing of a <see cref="DeviceComponentType"/> and a native <b>value</b>.
/// </summary>
/// <param name="type">A device component type.</param>
/// <param name="value">A device component handle.</param>
[Serializable]
[JsonConverter(typeof(JsonDeviceComponentIdConverter))]
[method: JsonConstructor]
public sealed class DeviceComponentId(DeviceComponentType type, nint value)
{
    /// <summary>
    /// An instance that represents an invalid identifier.
    /// </summary>
    public static readonly DeviceComponentId Invalid = new();

    /// <summary>
    /// Initializes a new instance.
    /// </summary>
    public DeviceComponentId()
        : this(DeviceComponentType.Invalid, default) { }

    /// <summary>
    /// Indicates whether the value represents a valid identifier.
    /// </summary>
    public bool IsValid => Type is not (DeviceComponentType.Invalid or DeviceComponentType.Null);

    /// <summary>
    /// The identifier type.
    /// </summary>
    public DeviceComponentType Type { get; } = type;

    /// <summary>
    /// The identified value.
    /// </summary>
    public nint Value { get; } = value;

    /// <summary>
    /// Converts the identified value to a locally unique identifier.
    /// </summary>
    public Luid ToLuid()
    {
        // ToInt64 widens the native handle, sign-extending it in a 32-bit process, so the LUID
        // always receives a 64-bit value.
        return new Luid(Value.ToInt64());
    }

    /// <inheritdoc/>
    public override int GetHashCode()
    {
        // Combines both members so identifiers that are equal under Equals also hash alike.
        return HashCode.Combine(Type, Value);
    }

    /// <inheritdoc/>
    public override bool Equals(object? obj)
    {
        return obj is DeviceComponentId that && Equals(that);
    }

    /// <summary>
    /// Indicates whether the instance represents the same value as another instance.
    /// </summary>
    public bool Equals(DeviceComponentId? other)
    {
        // The same handle under a different component type counts as a different identifier.
        return other is not null
            && Type == other.Type
            && Value == other.Value;
    }

    /// <inheritdoc/>
    public override string ToString()
    {
        // Only the handle is printed, so identifiers of different types can produce the same text.
        return Value.ToString();
    }

    /// <summary>
    /// Indicates whether a value is equal to another value.
    /// </summary>
    public static bool operator ==(DeviceComponentId? left, DeviceComponentId? right)
    {
        // Two nulls are equal, and a null left operand never has Equals called on it.
        return left is not null ? left.Equals(right) : right is null;
    }

    /// <summary>
    /// Indicates whether a value is not equal to another value.
    /// </summary>
    public static bool operator !=(DeviceComponentId? left, DeviceComponentId? right)
    {
        return !(left == right);
    }
}
