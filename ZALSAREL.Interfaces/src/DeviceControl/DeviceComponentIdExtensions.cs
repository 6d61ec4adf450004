using System.Diagnostics.CodeAnalysis;

namespace ZALSAREL.DeviceControl;

/// <summary>
/// Convenience methods for constructing or inspecting <see cref="DeviceComponentId"/> values.
/// </summary>
public static class DeviceComponentIdExtensions
{
    /// <summary>Creates a <see cref="DeviceComponentId"/> representing a GPU from a native handle/value.</summary>
    public static DeviceComponentId ForGpu(IntPtr value) => new(DeviceComponentType.GPU, value);

    /// <summary>Creates a <see cref="DeviceComponentId"/> representing a GPU from a signed 64-bit native value.</summary>
    public static DeviceComponentId ForGpu(long value) => new(DeviceComponentType.GPU, (nint)value);

    /// <summary>Creates a <see cref="DeviceComponentId"/> representing a GPU from a LUID.</summary>
    public static DeviceComponentId ForGpu(Luid luid) => new(DeviceComponentType.GPU, (nint)luid.Value);

    /// <summary>Creates a <see cref="DeviceComponentId"/> representing a display component.</summary>
    public static DeviceComponentId ForDisplay(IntPtr value) => new(DeviceComponentType.Display, value);

    /// <summary>Creates a <see cref="DeviceComponentId"/> representing a memory component.</summary>
    public static DeviceComponentId ForMemory(IntPtr value) => new(DeviceComponentType.Memory, value);

    /// <summary>
    /// The extension block adds instance-style members to DeviceComponentId. The type checks
    /// compare only Type, so exactly one of the three is true for each of these known types and
    /// none for any other.
    /// </summary>
    extension(DeviceComponentId @this)
    {
        /// <summary>Convenience property: true when the id refers to a GPU component.</summary>
        public bool IsGpu => @this.Type == DeviceComponentType.GPU;

        /// <summary>Convenience property: true when the id refers to a display component.</summary>
        public bool IsDisplay => @this.Type == DeviceComponentType.Display;

        /// <summary>Convenience property: true when the id refers to a memory component.</summary>
        public bool IsMemory => @this.Type == DeviceComponentType.Memory;

        /// <summary>Formats the native identifier <see cref="DeviceComponentId.Value"/> using an optional numeric format.</summary>
        public string ToString([StringSyntax(StringSyntaxAttribute.NumericFormat)] string? format = null, IFormatProvider? provider = null) =>
            @this.Value.ToString(format, provider);
    }
}
