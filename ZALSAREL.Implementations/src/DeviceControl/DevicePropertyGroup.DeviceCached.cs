using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;

namespace ZALSAREL.DeviceControl
{
    /// <summary>
    /// A device property group that has properties in memory.
    /// </summary>
    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    internal sealed class DeviceCachedPropertyGroup : IDevicePropertyGroup
    {
        /// <summary>
        /// Create a device cached property group.
        /// </summary>
        /// <param name="id">Property group ID.</param>
        /// <param name="properties">Properties to be included in the group.</param>
        public DeviceCachedPropertyGroup(DevicePropertyGroupId id, IEnumerable<(DevicePropertyId propertyId, object? value)> properties) :
            this(id, properties.Select(p => (p.propertyId, p.value, DeviceUnit.Undefined)))
        {
        }

        /// <summary>
        /// Create a device cached property group.
        /// </summary>
        /// <param name="id">Property group ID.</param>
        /// <param name="properties">Properties to be included in the group.</param>
        public DeviceCachedPropertyGroup(DevicePropertyGroupId id, IEnumerable<(DevicePropertyId propertyId, object? value, DeviceUnit unit)> properties)
        {
            // The ID is stored as given.
            Id = id;

            List<IDeviceProperty> props = [];
            // The source sequence is enumerated exactly once, here, so a lazy or single-pass input
            // is read in full at construction and later changes to it are not seen.
            props.AddRange(properties.Select(p => new DeviceCachedProperty(p.propertyId, p.value, p.unit)));

            // Wrapping the private list means callers cannot cast Properties back to a list and
            // add or remove items; the set is fixed for the group's lifetime.
            Properties = new ReadOnlyCollection<IDeviceProperty>(props);
        }

        /// <inheritdoc/>
        public DevicePropertyGroupId Id { get; }

        /// <inheritdoc/>
        public IEnumerable<IDeviceProperty> Properties { get; }

        /// <summary>
        /// Count() walks the wrapped collection, which implements ICollection, so LINQ reads its
        /// count directly instead of iterating.
        /// </summary>
        private string DebuggerDisplay => $"DeviceCachedPropertyGroup: Id={Id}, Properties={Properties.Count()}";

        /// <inheritdoc/>
        public void RefreshVolatileProperties()
        {
            // Do nothing, this group doesn't have volatile properties.
        }

        /// <inheritdoc/>
        public void ResetAllProperties()
        {
            // Do nothing, this group doesn't have default properties.
        }
    }
}
