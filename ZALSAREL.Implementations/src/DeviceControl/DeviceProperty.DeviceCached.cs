using System.Diagnostics;

namespace ZALSAREL.DeviceControl
{
    /// <summary>
    /// A read-only device property whose value was read once and is kept in memory.
    /// </summary>
    [DebuggerDisplay("Id = {Id}, Value = {Value}")]
    internal sealed class DeviceCachedProperty(DevicePropertyId id, object? value, DeviceUnit unit) : IDeviceProperty
    {
        public DevicePropertyId Id { get; } = id;

        public object? Value
        {
            get => value;
            set => throw new DevicePropertyWriteToReadOnlyValueException(Id);
        }

        public bool IsReadOnly => true;

        public DeviceUnit Unit { get; } = unit;

        public bool IsSupported => true;
    }
}
