using System;
using System.Text.Json.Serialization;

namespace ZALSAREL.DeviceControl.GPU;

/// <summary>
/// An identifier for classes of operation and operational limits of 3D graphics adapters.
/// </summary>
[Serializable]
public readonly struct GraphicsAdapterType(bool isIntegrated, bool isWorkstation) :
    IComparable<GraphicsAdapterType>, IEquatable<GraphicsAdapterType>
{
    /// <summary>
    /// An instance that represents an invalid 3D graphics adapter type.
    /// </summary>
    public static readonly GraphicsAdapterType Invalid = new(Types.Invalid);

    /// <summary>
    /// An instance that represents an unknown 3D graphics adapter type.
    /// </summary>
    public static readonly GraphicsAdapterType Unknown = new(Types.Unknown);

    /// <summary>
    /// An instance that represents discrete 3D graphics adapters used in
    /// consumer products.
    /// </summary>
    public static readonly GraphicsAdapterType ConsumerDiscrete = new(Types.Discrete | Types.Consumer);

    /// <summary>
    /// An instance that represents integrated 3D graphics adapters used in
    /// consumer products.
    /// </summary>
    public static readonly GraphicsAdapterType ConsumerIntegrated = new(Types.Integrated | Types.Consumer);

    /// <summary>
    /// An instance that represents discrete 3D graphics adapters used in
    /// workstation products.
    /// </summary>
    public static readonly GraphicsAdapterType WorkstationDiscrete = new(Types.Discrete | Types.Workstation);

    /// <summary>
    /// An instance that represents integrated 3D graphics adapters used in
    /// workstation products.
    /// </summary>
    public static readonly GraphicsAdapterType WorkstationIntegrated = new(Types.Integrated | Types.Workstation);

    /// <summary>
    /// Always sets exactly one of Integrated or Discrete and one of Consumer or Workstation, never
    /// Unknown or Invalid. A default instance skips this initializer and holds no flags at all.
    /// </summary>
    readonly Types _types = isWorkstation ?
        isIntegrated ? Types.Integrated | Types.Workstation : Types.Discrete | Types.Workstation :
        isIntegrated ? Types.Integrated | Types.Consumer : Types.Discrete | Types.Consumer;

    [JsonConstructor]
    GraphicsAdapterType(Types type)
        : this(isIntegrated: false, isWorkstation: false)
    {
        // The chained call has already run the field initializer; this overwrites its result so
        // the flags are exactly those passed in, which is how Unknown and Invalid are built.
        _types = type;
    }

    /// <summary>
    /// Indicates whether the value represented by the instance is an invalid 3D graphics
    /// adapter.
    /// </summary>
    public bool IsInvalid => _types.HasFlag(Types.Invalid);

    /// <summary>
    /// Indicates whether the value represented by the instance is unknown for 3D graphics
    /// adapter.
    /// </summary>
    public bool IsUnknown => _types.HasFlag(Types.Unknown);

    /// <summary>
    /// Indicates whether the value represented by the instance is discrete.
    /// </summary>
    public bool IsDiscrete => _types.HasFlag(Types.Discrete);

    /// <summary>
    /// Indicates whether the value represented by the instance is integrated.
    /// </summary>
    public bool IsIntegrated => _types.HasFlag(Types.Integrated);

    /// <summary>
    /// Indicates whether the value represented by the instance supports rendering
    /// operations commonly used in applications with consumer styles of computing behavior
    /// which may execute in untrusted, limited resource environments.
    /// </summary>
    public bool IsConsumer => _types.HasFlag(Types.Consumer);

    /// <summary>
    /// Indicates whether the value represented by the instance supports rendering
    /// operations commonly used in applications with more permissive styles of computing
    /// and where stability, reliability, and predictability of performance are of higher
    /// priority than power efficiency or intensive multimedia rendering speed.
    /// </summary>
    public bool IsWorkstation => _types.HasFlag(Types.Workstation);

    /// <inheritdoc/>
    public override int GetHashCode()
    {
        // Hashes the same bits that Equals compares.
        return _types.GetHashCode();
    }

    /// <inheritdoc/>
    public int CompareTo(GraphicsAdapterType other)
    {
        // Ranks are Invalid 0, consumer integrated 1, consumer discrete 2, workstation integrated
        // 3 (1 + 2), and workstation discrete 4.
        static int GetRank(Types types)
        {
            // Checked first, so Invalid ranks lowest whatever other bits are set.
            if (types.HasFlag(Types.Invalid))
            {
                return 0;
            }

            // Any value without Integrated starts at 2, so Unknown and a default instance rank
            // alongside consumer discrete.
            int rank = types.HasFlag(Types.Integrated) ? 1 : 2;

            rank += types.HasFlag(Types.Workstation) ? 2 : 0;

            return rank;
        }

        int left = GetRank(_types);

        int right = GetRank(other._types);

        // Equal ranks return 0 even when Equals is false, as for Unknown against ConsumerDiscrete.
        return left.CompareTo(right);
    }

    /// <inheritdoc/>
    public override bool Equals(object? obj)
    {
        return obj is GraphicsAdapterType that && Equals(that);
    }

    /// <inheritdoc/>
    public bool Equals(GraphicsAdapterType other)
    {
        // Compares every bit, unlike CompareTo, which compares only ranks.
        return _types == other._types;
    }

    /// <inheritdoc/>
    public override string ToString()
    {
        // Only integration is reported: Unknown, Invalid and default instances print Discrete, and
        // workstation and consumer values print alike.
        return IsIntegrated ? "Integrated" : "Discrete";
    }

    /// <summary>
    /// Indicates whether a value is equal to another value.
    /// </summary>
    /// <param name="left">An object.</param>
    /// <param name="right">Another object.</param>
    /// <returns>
    /// <b>true</b> if left represents the same value as right; otherwise,
    /// <b>false</b>.
    /// </returns>
    public static bool operator ==(GraphicsAdapterType left, GraphicsAdapterType right)
    {
        return left.Equals(right);
    }

    /// <summary>
    /// Indicates whether a value is not equal to another value.
    /// </summary>
    /// <param name="left">An object.</param>
    /// <param name="right">Another object.</param>
    /// <returns>
    /// <b>true</b> if left does not represent the same value as right; otherwise,
    /// <b>false</b>.
    /// </returns>
    public static bool operator !=(GraphicsAdapterType left, GraphicsAdapterType right)
    {
        return !(left == right);
    }

    /// <summary>
    /// Each Is property tests one bit with HasFlag, so the members must keep distinct bits.
    /// </summary>
    [Flags]
    enum Types : uint
    {
        Discrete = 1u << 0,
        Integrated = 1u << 1,

        Consumer = 1u << 4,
        Workstation = 1u << 5,

        Unknown = 1u << 30,
        Invalid = 1u << 31,
    }
}
