using System;
using System.Diagnostics.CodeAnalysis;

namespace ZALSAREL;

/// <summary>
/// Represents a 64-bit (8-byte) locally unique identifier.
/// </summary>
/// <remarks>
/// Initializes a new instance of the <see cref="Luid"/> struct.
/// </remarks>
/// <param name="value">64-bit value representing the LUID.</param>
public readonly struct Luid(long value) : IEquatable<Luid>
{
    /// <summary>
    /// <see cref="Luid"/> instance representing the default/un-initialized state.
    /// </summary>
    public static readonly Luid Empty = new(0);

    /// <summary>
    /// Initializes a new instance of the <see cref="Luid"/> struct.
    /// </summary>
    public Luid() : this(0, 0)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Luid"/> struct.
    /// </summary>
    /// <param name="lowPart">Low 32-bits of the LUID value.</param>
    /// <param name="highPart">High 32-bits of the LUID value.</param>
    public Luid(uint lowPart, int highPart)
        : this(CombineHighLowParts(lowPart, highPart))
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Luid"/> struct.
    /// </summary>
    /// <param name="other"><see cref="Luid"/> instance.</param>
    public Luid(Luid other)
        : this(other.Value)
    {
    }

    /// <summary>
    /// Gets the low 32-bits of the LUID value.
    /// </summary>
    public uint LowPart => (uint)(Value & 0xffffffff);

    /// <summary>
    /// Gets the high 32-bits of the LUID value.
    /// </summary>
    public int HighPart => (int)((Value >> 32) & 0xffffffff);

    /// <summary>
    /// Gets the LUID value.
    /// </summary>
    public long Value { get; } = value;

    /// <summary>
    /// Checks for equality.
    /// </summary>
    /// <param name="left">Left value.</param>
    /// <param name="right">Right value.</param>
    /// <returns><see langword="true"/> if equal; otherwise <see langword="false"/>.</returns>
    public static bool operator ==(Luid left, Luid right)
        => left.Value == right.Value;

    /// <summary>
    /// Checks for inequality.
    /// </summary>
    /// <param name="left">Left value.</param>
    /// <param name="right">Right value.</param>
    /// <returns><see langword="true"/> if unequal; otherwise <see langword="false"/>.</returns>
    public static bool operator !=(Luid left, Luid right)
        => !(left.Value == right.Value);

    /// <inheritdocs/>
    public override bool Equals([NotNullWhen(true)] object? obj)
    {
        // Only a boxed Luid can be equal. Null and any other type give false.
        if (obj is Luid other)
        {
            // Equality and hashing use only Value, so Empty and the parameterless constructor
            // produce equal instances.
            return this == other;
        }

        return false;
    }

    /// <inheritdocs/>
    public bool Equals(Luid other)
        => this == other;

    /// <inheritdocs/>
    public override int GetHashCode()
        => Value.GetHashCode();

    /// <inheritdocs/>
    public override string ToString()
        => $"{HighPart:X8}-{LowPart:X8}";

    /// <summary>
    /// The low part is unsigned, so OR-ing it never sets any high bits. For example, highPart 1 and
    /// lowPart 2 give 0x0000000100000002, which prints as "00000001-00000002". A negative high part
    /// round-trips: Luid(0, -1) reads back HighPart -1 and prints "FFFFFFFF-00000000".
    /// </summary>
    private static long CombineHighLowParts(uint lowPart, int highPart)
        => ((long)(uint)highPart << 32) | lowPart;
}
