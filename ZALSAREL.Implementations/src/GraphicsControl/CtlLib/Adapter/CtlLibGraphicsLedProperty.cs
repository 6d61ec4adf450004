/*
 * Presents one field of an LED group's shared state as a boolean graphics property. Reads take the
 * flag from the group's current state. Writes are handed to the group together with this property.
 * ModifyLedState is the hook that sets the matching field on a state passed to it by reference.
 */
using ZALSAREL.Wrappers.ZENVONOR;

using System;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter
{
    sealed partial class CtlLibGraphicsLedProperty : IGraphicsWritableProperty
    {
        public CtlLibGraphicsLedProperty( CtlLibGraphicsLedPropertyGroup group, GraphicsPropertyId id )
        {
            // Only Led_On is handled below; any other id builds fine but throws on every read or
            // write.
            Group = group;
            Id = id;
            Unit = GraphicsUnit.Undefined;
        }

        private CtlLibGraphicsLedPropertyGroup Group { get; }

        public GraphicsPropertyId Id { get; }

        public GraphicsUnit Unit { get; }

        public bool IsSupported => true;

        public bool IsReadOnly => false;

        public bool IsRelative => false;

        /// <summary>
        /// The range is described in booleans: false for default, minimum and step, and true for
        /// maximum.
        /// </summary>
        public object? DefaultValue => default(bool);

        public object? MinValue => default(bool);

        public object? MaxValue => true;

        public object? Step => default(bool);

        public object? ReferenceValue => null;

        public object? Value
        {
            get
            {
                return Id switch
                {
                    GraphicsPropertyId.Led_On => Group.State.IsOn,
                    _ => throw new IndexOutOfRangeException( nameof( Id ) )
                };
            }
            set
            {
                Group.ModifyLedState( this, value! );
            }
        }

        internal void ModifyLedState( ref ZenvonorLedState state, object value )
        {
            switch( Id )
            {
                case GraphicsPropertyId.Led_On:
                    // The cast throws InvalidCastException for any value that is not a boxed bool.
                    state.IsOn = (bool)value;
                    break;
                default:
                    throw new IndexOutOfRangeException( nameof( Id ) );
            }
        }
    }
}
