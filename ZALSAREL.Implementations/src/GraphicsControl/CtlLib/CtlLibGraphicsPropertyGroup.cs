using System;
using System.Collections.Generic;
using System.Linq;

namespace ZALSAREL.GraphicsControl.CtlLib;

/// <summary>
/// Base of the CtlLib property groups: a fixed id, the properties the subclass builds, a reset
/// that puts writable properties back to their defaults and a refresh that subclasses with
/// changing values override.
/// </summary>
internal abstract class CtlLibGraphicsPropertyGroup : IGraphicsPropertyGroup
{
    protected CtlLibGraphicsPropertyGroup(GraphicsPropertyGroupId id) => Id = id;

    public GraphicsPropertyGroupId Id { get; }

    public abstract IEnumerable<IGraphicsProperty> Properties { get; }

    public virtual void ResetAllProperties() => ResetAllProperties(_ => true);

    /// <summary>
    /// Writes the default to each writable, supported property whose id passes the filter, and
    /// turns it off where it has an enabled state.
    /// </summary>
    protected void ResetAllProperties(Func<GraphicsPropertyId, bool> filter)
    {
        foreach (var property in Properties.OfType<IGraphicsWritableProperty>().Where(p => !p.IsReadOnly && p.IsSupported && filter(p.Id)))
        {
            property.Value = property.DefaultValue;
            if (property.IsEnabled.HasValue)
            {
                property.IsEnabled = false;
            }
        }
    }

    public virtual void RefreshVolatileProperties()
    {
    }
}
