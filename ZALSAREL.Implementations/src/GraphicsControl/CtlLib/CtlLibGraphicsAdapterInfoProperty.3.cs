/*
 * Holds one adapter property value fixed at construction and reports it as supported and
 * read-only.
 */
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib
{
    /// <summary>
    /// Implementation of IGraphicsProperty for read-only non-per-system adapter properties.
    /// </summary>
    sealed partial class CtlLibGraphicsAdapterInfoProperty : IGraphicsProperty
    {
        /// <summary>
        /// Set once in the constructor, and the getter returns this same object, so the property
        /// never reads its source again.
        /// </summary>
        private readonly object _value;

        public CtlLibGraphicsAdapterInfoProperty(GraphicsPropertyId id, GraphicsUnit unit, object value)
        {
            _value = value;
            Id = id;
            Unit = unit;
        }

        public bool IsReadOnly { get { return true; } }
        public bool IsSupported { get { return true; } }

        public object Value
        {
            get
            {
                return _value;
            }
        }
    }
}
