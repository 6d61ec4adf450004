using System.Linq;

namespace ZALSAREL.GraphicsControl;

public static class GraphicsComponentExtensions
{
    /// <summary>
    /// Lookup takes the group from the property id first, then the property inside that group; a
    /// property filed under a different group is never found.
    /// </summary>
    extension(IGraphicsComponent @this)
    {
        /// <summary>
        /// Attempts to get a property group from this component. If the group is not found, null is returned.
        /// </summary>
        public IGraphicsPropertyGroup? GetNullablePropertyGroup(GraphicsPropertyGroupId groupId)
            => @this.PropertyGroups.FirstOrDefault(pg => pg.Id == groupId);

        /// <summary>
        /// Attempts to get a property group from this component. If the group is not found, an exception is thrown.
        /// </summary>
        public IGraphicsPropertyGroup GetPropertyGroup(GraphicsPropertyGroupId groupId)
            => @this.PropertyGroups.First(pg => pg.Id == groupId);

        /// <summary>
        /// Attempts to get a property from this component. If the group or property are not found, null is returned.
        /// </summary>
        public IGraphicsProperty? GetNullableProperty(GraphicsPropertyId propertyId)
        {
            // A missing group short-circuits to null before the property lookup runs.
            var group = @this.GetNullablePropertyGroup(propertyId.GetPropertyGroupId());
            return group?.GetNullableProperty(propertyId);
        }

        /// <summary>
        /// Attempts to get a property from this component. If the group or property are not found, an exception is thrown.
        /// </summary>
        public IGraphicsProperty GetProperty(GraphicsPropertyId propertyId)
        {
            var group = @this.GetPropertyGroup(propertyId.GetPropertyGroupId());
            return group.GetProperty(propertyId);
        }
    }
}
