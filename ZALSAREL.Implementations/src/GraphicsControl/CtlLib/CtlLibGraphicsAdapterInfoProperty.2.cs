/*
 * Holds a fixed value passed in at construction and reports itself as supported and read-only, so
 * any write throws an exception carrying its id.
 */
namespace ZALSAREL.GraphicsControl.CtlLib
{
    internal sealed partial class CtlLibGraphicsAdapterInfoProperty : IGraphicsProperty
    {
        public CtlLibGraphicsAdapterInfoProperty(GraphicsPropertyId id, GraphicsUnit unit, object value)
        {
            _value = value;
            Id = id;
            Unit = unit;
        }

        public bool IsReadOnly => true;

        public bool IsSupported => true;

        public object Value
        {
            get => _value;
            set => throw new GraphicsPropertyWriteToReadOnlyValueException(Id);
        }
    }
}
