using System.Collections.Generic;
using System.Linq;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Display
{
    /// <summary>
    /// Property group for the combine-display settings; writes go through the base writable group
    /// built on display.CombineDisplay.
    /// </summary>
    internal class CtlLibGraphicsDisplayCombineDisplayPropertyGroup(IZenvonorDisplay display) : CtlLibGraphicsDisplayBaseWritablePropertyGroup(display, display.CombineDisplay)
    {
        public override GraphicsPropertyGroupId Id => GraphicsPropertyGroupId.DisplayCombine;

        public override IEnumerable<IGraphicsProperty> Properties
        {
            get
            {
                IReadOnlyList<CtlLibGraphicsDisplayProperty<object>> CreateProperties()
                {
                    var regularProperties = Display.CombineDisplay.Properties
                                                   .Where(p => !p.Name.Contains("Initialize"))
                                                   .Select(p => p is ZenvonorDisplayWritableProperty<object> ? new CtlLibGraphicsDisplayWritableProperty<object>(Display, p) : new CtlLibGraphicsDisplayProperty<object>(Display, p));
                    // Properties whose name contains "Initialize" get the initialize wrapper;
                    // every other one is wrapped as writable or read-only by its runtime type, so
                    // each source property appears once. An initialize property whose name has no
                    // id is left out, since every lookup in the group reads each property's id.
                    var initializeProperties = Display.CombineDisplay.Properties
                                                      .Where(p => p.Name.Contains("Initialize") && CtlLibGraphicsDisplayPropertyNames.NameToIds.ContainsKey(p.Name))
                                                      .Select(p => new CtlLibGraphicsDisplayInitializeProperty<object>(Display, p));
                    return regularProperties.Union(initializeProperties).ToList().AsReadOnly();
                }

                // The list is built on first read and reused afterwards, so properties added to
                // CombineDisplay later are not picked up.
                return _properties ??= CreateProperties();
            }
        }

        /// <summary>
        /// Resetting writes 1 to the combine reset property and touches no other
        /// property; it throws if that writable property is not in the list.
        /// </summary>
        public override void ResetAllProperties() =>
            Properties.GetWritableProperty(GraphicsPropertyId.DisplayCombine_Reset).Value = 1;
    }
}
