using System;

namespace ZALSAREL.PerformanceMetrics;

/// <summary>
/// Value identity for a device, compared and hashed only by its 64-bit value, so it can be used as
/// a dictionary key.
/// </summary>
public readonly struct PerformanceMetricsDeviceId
    : IEquatable<PerformanceMetricsDeviceId>
{
    public PerformanceMetricsDeviceId(long value)
    {
        this.Value = value;
    } // end of constructor

    /// <summary>
    /// The parameterless constructor yields -1, which is what Invalid holds, so default-constructed
    /// ids compare equal to Invalid.
    /// </summary>
    public PerformanceMetricsDeviceId()
        : this(-1)
    {
    } // end of constructor

    /// <summary>
    /// Carries the Luid's value unchanged, so ToLuid round-trips to an equal Luid value.
    /// </summary>
    public PerformanceMetricsDeviceId(Luid luid)
        : this(luid.Value)
    {
    } // end of constructor

    public long Value { get; }

    public bool Equals(PerformanceMetricsDeviceId other)
    {
        return this.Value == other.Value;
    } // end of Equals

    public override bool Equals(object? obj)
    {
        if (obj is PerformanceMetricsDeviceId id)
        {
            return this.Equals(id);
        }

        return false;
    } // end of Equals

    public static bool operator ==(PerformanceMetricsDeviceId left, PerformanceMetricsDeviceId right)
    {
        return left.Equals(right);
    } // end of Equality Operator

    public static bool operator !=(PerformanceMetricsDeviceId left, PerformanceMetricsDeviceId right)
    {
        return !(left == right);
    } // end of Inequality Operator

    public override int GetHashCode()
    {
        return this.Value.GetHashCode();
    } // end of GetHashCode

    public override string ToString()
    {
        return $"{this.Value}";
    } // end of ToString

    public Luid ToLuid()
    {
        return new Luid(this.Value);
    } // end of ToLuid

    /// <summary>
    /// Invalid is -1 while Default is 0; the two are distinct and never equal.
    /// </summary>
    public static PerformanceMetricsDeviceId Invalid { get; } = new();

    public static PerformanceMetricsDeviceId Default { get; } = new(0);
} // end of class PerformanceMetricsDeviceId
