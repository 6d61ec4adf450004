using System;
using System.Diagnostics.CodeAnalysis;

namespace ZALSAREL.Platform;

/// <summary>
/// Unique identifier for a display.
/// </summary>
/// <remarks>
/// Initializes a new instance of the <see cref="DisplayUniqueId"/> class.
/// </remarks>
/// <param name="TargetId">Display target ID.</param>
/// <param name="AdapterId">Display adapter ID.</param>
public record DisplayUniqueId(uint TargetId, long AdapterId);

/// <summary>
/// Device Config Id
/// </summary>
public readonly struct DeviceConfigId(uint vendorId, uint deviceId, uint subSystemId) : IComparable<DeviceConfigId>, IEquatable<DeviceConfigId>
{
    public uint VendorId => vendorId;
    public uint DeviceId => deviceId;
    public uint SubSystemId => subSystemId;

    /// <summary>
    /// Orders by vendor, then by device. SubSystemId takes no part in ordering, so (0x10, 2, any)
    /// sorts before (0x10, 3, any).
    /// </summary>
    public int CompareTo(DeviceConfigId other)
    {
        var vendorComparison = vendorId.CompareTo(other.VendorId);
        if (vendorComparison == 0)
        {
            return deviceId.CompareTo(other.DeviceId);
        }

        return vendorComparison;
    }

    /// <summary>
    /// Only a boxed DeviceConfigId can be equal. Null and other types give false.
    /// </summary>
    public override bool Equals([NotNullWhen(true)] object? obj) =>
        obj is DeviceConfigId && Equals((DeviceConfigId)obj);

    /// <summary>
    /// Equality needs all three parts to match, including SubSystemId.
    /// </summary>
    public bool Equals(DeviceConfigId other) =>
        vendorId == other.VendorId && deviceId == other.DeviceId && subSystemId == other.SubSystemId;

    /// <summary>
    /// Hashes the same three fields that Equals compares, so equal values hash alike and work as
    /// dictionary keys.
    /// </summary>
    public override int GetHashCode() =>
        HashCode.Combine(vendorId, deviceId, subSystemId);

    public static bool operator ==(DeviceConfigId left, DeviceConfigId right) =>
        left.Equals(right);

    public static bool operator !=(DeviceConfigId left, DeviceConfigId right) =>
        !left.Equals(right);
}

/// <summary>
/// Device Config Instance Address.
/// </summary>
public readonly struct DeviceConfigAddress(uint domain, uint bus, uint device, uint function)
{
    /// <summary>
    /// There is no equality override, so comparisons fall back to the default field-wise ValueType
    /// behaviour.
    /// </summary>
    public uint Domain => domain;
    public uint Bus => bus;
    public uint Device => device;
    public uint Function => function;
}

public class DirectoryWatcherInvalidPathException : ZALSARELException
{
    public DirectoryWatcherInvalidPathException()
    {
    }
}

/// <summary>
/// Platform session state flags.
/// </summary>
public static class PlatformSessionStateExtensions
{
    /// <summary>
    /// Checks if the state has the specified flag set.
    /// </summary>
    /// <param name="flags">State to check.</param>
    /// <param name="flag">Flag to check for.</param>
    /// <returns><see langword="true"/> if the flag is specified; otherwise <see langword="false"/>.</returns>
    public static bool IsSet(this PlatformSessionState flags, PlatformSessionState flag)
        => (flags & flag) == flag;

    /// <summary>
    /// Sets the specified flag in the state.
    /// </summary>
    /// <param name="flags">State to update.</param>
    /// <param name="flag">Flag to set.</param>
    public static void Set(this ref PlatformSessionState flags, PlatformSessionState flag)
        => flags |= flag;

    /// <summary>
    /// Resets the specified flag in the state.
    /// </summary>
    /// <param name="flags">State to update.</param>
    /// <param name="flag">Flag to reset.</param>
    public static void Reset(this ref PlatformSessionState flags, PlatformSessionState flag)
        => flags &= ~flag;
}
