namespace ZALSAREL.DeviceControl;

/// <summary>
/// Convenience accessors for <see cref="IDeviceComponent"/> instances.
/// </summary>
public static class DeviceComponentExtensions
{
    /// <summary>
    /// These members search this component's direct Components and PropertyGroups only. Nested
    /// children are not searched.
    /// </summary>
    extension(IDeviceComponent @this) {
        /// <summary>
        /// Return all child components of the requested <paramref name="componentType"/>.
        /// </summary>
        public IEnumerable<IDeviceComponent> GetComponents(DeviceComponentType componentType) {
            // The filter is lazy, so Components is enumerated each time the result is iterated.
            return @this.Components.Where(c => c.ComponentType == componentType);
        }

        /// <summary>
        /// Return all child components that are of type <typeparamref name="T"/>.
        /// </summary>
        public IEnumerable<T> GetComponents<T>() where T : IDeviceComponent {
            return @this.Components.OfType<T>();
        }

        /// <summary>
        /// Return the nullable property group with the given <paramref name="groupId"/>,
        /// or <c>null</c> if it is not present.
        /// </summary>
        /// <param name="groupId">Group identifier to find.</param>
        public IDevicePropertyGroup? GetNullablePropertyGroup(DevicePropertyGroupId groupId) {
            // If several groups share an id, the first one in enumeration order wins.
            return @this.PropertyGroups.FirstOrDefault(pg => pg.Id == groupId);
        }

        /// <summary>
        /// Return the property group with the given <paramref name="groupId"/>.
        /// </summary>
        /// <param name="groupId">Group identifier to find.</param>
        public IDevicePropertyGroup GetPropertyGroup(DevicePropertyGroupId groupId) {
            // Throws InvalidOperationException from First when no group has this id. Use the
            // nullable variant when absence is expected.
            return @this.PropertyGroups.First(pg => pg.Id == groupId);
        }

        /// <summary>
        /// Return the nullable property with the given <paramref name="propertyId"/>,
        /// or <c>null</c> if not present.
        /// </summary>
        /// <param name="propertyId">Property id to find (its group id is derived from the id).</param>
        public IDeviceProperty? GetNullableProperty(DevicePropertyId propertyId) {
            // The group is found from the id itself, so a property placed in a different group
            // than its id implies is not found.
            var group = @this.GetNullablePropertyGroup(propertyId.GetPropertyGroupId());
            if (group is null) return null;
            return group.GetNullableProperty(propertyId);
        }

        /// <summary>
        /// Return the property with the given <paramref name="propertyId"/>.
        /// </summary>
        /// <param name="propertyId">Property id to find (its group id is derived from the id).</param>
        public IDeviceProperty GetProperty(DevicePropertyId propertyId) {
            // Either lookup throws InvalidOperationException: when the group is missing, or when
            // the property is missing from it.
            var group = @this.GetPropertyGroup(propertyId.GetPropertyGroupId());
            return group.GetProperty(propertyId);
        }
    }
}
