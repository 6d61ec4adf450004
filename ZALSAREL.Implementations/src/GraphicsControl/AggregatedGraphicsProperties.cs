/*
 * Merges several property groups, or several properties sharing an id, into one object so callers
 * see a single view across sources. CreateGroup flattens the properties of all groups, buckets
 * them by id and hands each bucket to CreateProperty. CreateProperty drops unsupported properties,
 * then returns a lone survivor as is or wraps the rest in a writable or read-only aggregate. The
 * group aggregate forwards refresh and reset to every source group.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZALSAREL.GraphicsControl
{
    public static partial class AggregatedGraphicsProperties
    {
        public static IGraphicsPropertyGroup? CreateGroup(IEnumerable<IGraphicsPropertyGroup>? groups)
        {
            var sourceGroups = groups?.ToList();
            if (sourceGroups.EmptyOrNull())
                return null;

            // if we only have one group, return it
            if (sourceGroups.Count == 1)
                return sourceGroups[0];

            // all properties from all groups
            var properties = sourceGroups.SelectMany(g => g.Properties, (_, p) => p).ToList();

            // collect all property ids
            var propertyIds = properties.Select(p => p.Id).ToHashSet();

            // Lazy iterator that visits ids in hash set order; an id whose properties are all
            // unsupported yields nothing. It is enumerated once, because the group constructor
            // copies it with ToList.
            IEnumerable<IGraphicsProperty> DistinctPropertyById()
            {
                foreach (var id in propertyIds)
                {
                    var p = CreateProperty(properties.Where(p => p.Id == id));
                    if (p != null)
                        yield return p;
                }
            }

            // The aggregate takes the id of the first group; the ids of the other groups are not
            // compared.
            var groupId = sourceGroups[0].Id;
            return new AggregatedGraphicsPropertyGroup(groupId, sourceGroups, DistinctPropertyById());
        }

        public static IGraphicsProperty? CreateProperty(IEnumerable<IGraphicsProperty>? properties)
        {
            // Unsupported properties are filtered out first, so one supported property among
            // several is returned unwrapped.
            var sourceProperties = properties?.Where(p => p.IsSupported).ToList();
            if (sourceProperties.EmptyOrNull())
                return null;

            // if we only have one property, return it
            if (sourceProperties.Count == 1)
                return sourceProperties[0];

            // check if the type is writable
            var writableProperties = sourceProperties.OfType<IGraphicsWritableProperty>().ToList();
            // If any property is writable, only the writable ones are aggregated and read-only
            // ones with the same id are dropped. For example, three supported properties of which
            // one is writable give a writable aggregate over just that one.
            if (!writableProperties.Empty())
                return new AggregatedGraphicsWritableProperty(writableProperties);

            return new AggregatedGraphicsProperty(sourceProperties);
        }

        /// <summary>
        /// Returns null when no property is supported or when the result of CreateProperty does not
        /// implement the writable interface.
        /// </summary>
        public static IGraphicsWritableProperty? CreateWritableProperty(IEnumerable<IGraphicsWritableProperty>? properties) =>
            CreateProperty(properties) as IGraphicsWritableProperty;

        private class AggregatedGraphicsPropertyGroup : IGraphicsPropertyGroup
        {
            private readonly IReadOnlyList<IGraphicsProperty> _properties;

            public AggregatedGraphicsPropertyGroup(GraphicsPropertyGroupId id, IReadOnlyList<IGraphicsPropertyGroup> groups, IEnumerable<IGraphicsProperty> properties)
            {
                Id = id;
                Groups = groups;
                _properties = properties.ToList();
            }

            public GraphicsPropertyGroupId Id { get; }
            private IReadOnlyList<IGraphicsPropertyGroup> Groups { get; }
            public IEnumerable<IGraphicsProperty> Properties => _properties;

            public void RefreshVolatileProperties() => Groups.ForEach(g => g.RefreshVolatileProperties());
            public void ResetAllProperties() => Groups.ForEach(g => g.ResetAllProperties());
        }
    }
}
