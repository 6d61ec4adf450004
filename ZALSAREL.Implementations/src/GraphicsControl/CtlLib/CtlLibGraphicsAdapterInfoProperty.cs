/*
 * Holds an adapter-info value, id and unit given to the constructor as a read-only graphics
 * property that always reports itself supported; writing Value throws.
 */
using ZALSAREL.GraphicsControl;
using System;

namespace ZALSAREL.GraphicsControl.CtlLib
{
    internal sealed partial class CtlLibGraphicsAdapterInfoProperty : IGraphicsProperty
    {
        public CtlLibGraphicsAdapterInfoProperty(GraphicsPropertyId id, GraphicsUnit unit, object value)
        {
            this.value = value;
            this.Id = id;
            this.Unit = unit;
        }

        public bool IsReadOnly => true;

        public bool IsSupported => true;

        public object Value
        {
            get => value;
            set => throw new NotImplementedException();
        }
    }
}
