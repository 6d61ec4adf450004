/*
 * Holds a read-only value, id and unit fixed at construction. Reads return that value unchanged,
 * and any write throws NotSupportedException.
 */
using System;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter
{
    sealed partial class CtlLibGraphicsPCIProperty : IGraphicsProperty
    {
        public CtlLibGraphicsPCIProperty( GraphicsPropertyId id, GraphicsUnit unit, object? value )
        {
            _value = value;
            Id = id;
            Unit = unit;
        }

        private readonly object? _value;

        public GraphicsPropertyId Id { get; }

        public GraphicsUnit Unit { get; }

        public bool IsReadOnly => true;

        public bool IsSupported => true;

        public object? Value
        {
            get => _value;
            set => throw new NotSupportedException();
        }
    }
}
