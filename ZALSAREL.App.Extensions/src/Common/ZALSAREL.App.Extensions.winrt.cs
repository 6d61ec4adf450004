/*
 * Combines several graphics properties that share an id into one writable property. Descriptive
 * members like range, unit, id and metadata are read from the first wrapped property. Writes to
 * Value and IsEnabled go to every supported member. Reads of Value merge all members, and the
 * super-resolution id counts only members that list allowed values. A small enum of overlay corner
 * positions follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.GraphicsControl;

namespace ZALSAREL.App.Extensions.Common
{
    class GraphicsConsolidatedProperty : global::ZALSAREL.GraphicsControl.IGraphicsWritableProperty
    {
        /// <summary>
        /// Copied once from the constructor argument; every Properties[0] read assumes the list has
        /// at least one entry.
        /// </summary>
        List<global::ZALSAREL.GraphicsControl.IGraphicsWritableProperty> Properties;
        public GraphicsConsolidatedProperty(IEnumerable<global::ZALSAREL.GraphicsControl.IGraphicsWritableProperty> properties)
        {
            Properties = properties.ToList();
        }
        public bool IsRelative => Properties[0].IsRelative;
        public object DefaultValue => Properties[0].DefaultValue;
        public object MinValue => Properties[0].MinValue;
        public object MaxValue => Properties[0].MaxValue;
        public object Step => Properties[0].Step;
        public object ReferenceValue => Properties[0].ReferenceValue;
        public global::ZALSAREL.GraphicsControl.GraphicsPropertyId Id => Properties[0].Id;
        public bool? IsEnabled
        {
            get
            {
                return Properties[0].IsEnabled;
            }
            set
            {
                bool enabled = value.GetValueOrDefault();
                // A null assignment is turned into false, so supported members never receive null.
                if (value == null) { enabled = false; value = enabled; }
                Properties.Where(p => p.IsSupported).ForEach(p => p.IsEnabled = value);
            }
        }
        /// <summary>
        /// Returns the first non-empty allowed-value table, or null when no member has one.
        /// </summary>
        public IReadOnlyDictionary<global::ZALSAREL.GraphicsControl.GraphicsPropertyValueName, object> AllowedValues => Properties.Where(x => x.AllowedValues?.Count > 0).FirstOrDefault()?.AllowedValues;
        public object Value
        {
            get
            {
                // For super resolution, members without allowed values are left out of the merge,
                // matching IsSupported and the setter.
                if (Id == GraphicsPropertyId.VideoSuperResolutionEnable)
                {
                    return CheckValue(Properties[0].Value.GetType(), Properties.Where(p => p.AllowedValues?.Count > 0)
                                    .Select(a=> a.Value));
                }
                else
                {
                    return CheckValue(Properties[0].Value.GetType(), Properties.Select(a => a.Value));
                }
                // The first member's runtime type picks the merge rule. Bool takes the first value
                // and the other types take the largest. Max on objects compares through
                // IComparable, and tuples compare element by element, so (1, 9, 0, 0) is below (2,
                // 0, 0, 0). Int values 3, 7 and 5 give 7. Max returns null for an empty sequence,
                // so the ?? supplies a zero or default.
                object CheckValue(Type type, IEnumerable<object> propertyValues) => type switch
                {
                    _ when type == typeof(bool) => propertyValues.First(),
                    _ when type == typeof(int) => propertyValues.Max() ?? (int)0,
                    _ when type == typeof(uint) => propertyValues.Max() ?? (uint)0,
                    _ when type == typeof(double) => propertyValues.Max() ?? (double)0,
                    _ when type == typeof(float) => propertyValues.Max() ?? (float)0,
                    _ when type == typeof((float, float, float, float)) => propertyValues.Max() ?? (0.0f, 0.0f, 0.0f, 0.0f),
                    _ when type == typeof((uint, uint, uint, uint, uint, uint)) => propertyValues.Max() ?? (0u, 0u, 0u, 0u, 0u, 0u),
                    _ when type == typeof((VideoConstants.UISuperResolutionScenario, uint, uint)) => propertyValues.Max() ?? default((VideoConstants.UISuperResolutionScenario, uint, uint)),
                    _ => throw new GraphicsPropertyIncorrectTypeException("Unsupported type for CreatedTypedWritable"),
                };
            }
            set
            {
                if (Id == GraphicsPropertyId.VideoSuperResolutionEnable)
                {
                    // Only supported members that list allowed values are written; the rest keep
                    // their value.
                    foreach (var property in Properties.Where(p => p.IsSupported && p.AllowedValues?.Count > 0))
                    {
                        property.Value = value;
                    }
                }
                else
                {
                    foreach (var property in Properties.Where(p => p.IsSupported))
                    {
                        property.Value = value;
                    }
                }
            }
        }
        public bool IsReadOnly => Properties[0].IsReadOnly;
        public global::ZALSAREL.GraphicsControl.GraphicsUnit Unit => Properties[0].Unit;
        public bool IsSupported
        {
            get
            {
                // True when at least one member qualifies, using the same filter as Value.
                if (Id == GraphicsPropertyId.VideoSuperResolutionEnable)
                {
                    return Properties.Where(x => x.IsSupported && x.AllowedValues?.Count > 0).Any();
                }
                else
                {
                    return Properties.Where(x => x.IsSupported ).Any();

                }
            }
        }
        public object this[global::ZALSAREL.GraphicsControl.GraphicsPropertyMetadata name]
        {
            get => Properties[0][name];
            set
            {
                // Only Description can be set, and it must be a string. Any other name throws on
                // the first member before anything is written, while an empty list would throw
                // nothing.
                foreach (var property in Properties)
                {
                    if (name == global::ZALSAREL.GraphicsControl.GraphicsPropertyMetadata.Description)
                    {
                        if (!(value is string valueCasted)) throw new global::ZALSAREL.GraphicsControl.GraphicsPropertyMetadataIncorrectTypeException($"{name}");
                        property[name] = valueCasted;
                    }
                    else
                    {
                        throw new global::ZALSAREL.GraphicsControl.GraphicsPropertyMetadataNotSettableException($"{name}");
                    }
                }
            }
        }
    }
}
namespace ZALSAREL.App.Extensions.Performance.Metrics
{
    /// <summary>
    /// Names the four corners where an overlay can be placed.
    /// </summary>
    public enum OverlayPosition 
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
