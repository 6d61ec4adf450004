/*
 * Shared base for display property groups that sit on one wrapper property group. Support and
 * volatile refresh are passed straight through to that wrapper group, while each subclass supplies
 * the group id, the property list, its read-only status and the reset.
 */
using System.Collections.Generic;

namespace ZALSAREL.GraphicsControl.CtlLib.Display
{
    abstract internal class CtlLibGraphicsDisplayBasePropertyGroup : IGraphicsPropertyGroup
    {
        public abstract bool IsReadOnly { get; }

        protected CtlLibGraphicsDisplayBasePropertyGroup(ZALSAREL.Wrappers.ZENVONOR.IZenvonorDisplay display, ZALSAREL.Wrappers.ZENVONOR.IZenvonorDisplayPropertyGroup propertyGroup)
        {
            Display = display;
            ZenvonorPropertyGroup = propertyGroup;
        }

        protected ZALSAREL.Wrappers.ZENVONOR.IZenvonorDisplay Display { get; }

        protected ZALSAREL.Wrappers.ZENVONOR.IZenvonorDisplayPropertyGroup ZenvonorPropertyGroup { get; }

        public bool IsSupported => ZenvonorPropertyGroup.IsSupported;

        /// <summary>
        /// A group whose wrapper does not report itself volatile is left as it is, so calling this
        /// on it is a no-op.
        /// </summary>
        public void RefreshVolatileProperties()
        {
            if (!ZenvonorPropertyGroup.IsVolatile)
            {
                return;
            }

            ZenvonorPropertyGroup.Refresh();
        }

        // The property list of the group, built by the subclass on first read.
        protected IReadOnlyList<IGraphicsProperty>? _properties;

        public abstract GraphicsPropertyGroupId Id { get; }

        public abstract IEnumerable<IGraphicsProperty> Properties { get; }

        public abstract void ResetAllProperties();
    }
}
