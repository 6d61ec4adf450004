/*
 * Exposes one ECC setting from the wrapper as a writable graphics property ranging from false to
 * true. Its ECC property type selects the property id, and Value reads and writes go directly to
 * the wrapped property.
 */
using System;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal sealed partial class CtlLibGraphicsEccPropertyGroup : CtlLibGraphicsPropertyGroup
{
    internal sealed partial class CtlLibGraphicsEccProperty : IGraphicsWritableProperty
    {
        public CtlLibGraphicsEccProperty(CtlLibGraphicsEccPropertyGroup group, ZenvonorEccProperty prop, bool isReadOnly, bool isSupported)
        {
            _prop = prop;
            _readOnly = isReadOnly;
            _isSupported = isSupported;
            Group = group;
            // Unit is always Undefined, since the value is a plain flag.
            Unit = GraphicsUnit.Undefined;
        }

        /// <summary>
        /// The first access copies _prop into _eccZenvonorProp, and later accesses return that
        /// stored reference.
        /// </summary>
        private ZenvonorEccProperty EccZenvonorProp => _eccZenvonorProp ?? (_eccZenvonorProp = _prop);

        public GraphicsPropertyId Id => GetGraphicsPropertyId();

        private GraphicsPropertyId GetGraphicsPropertyId()
        {
            // Only CurrentState and PendingAction map to ids; any other type throws each time Id
            // is read.
            return _prop.EccPropertyType switch
            {
                ZenvonorEccPropertyType.CurrentState => GraphicsPropertyId.EccState,
                ZenvonorEccPropertyType.PendingAction => GraphicsPropertyId.EccState_PendingAction,
                _ => throw new ArgumentOutOfRangeException(nameof(ZenvonorEccProperty.EccPropertyType)),
            };
        }

        public bool IsSupported => _isSupported;

        public bool IsReadOnly => _readOnly;

        public bool IsRelative => false;

        public object DefaultValue => default(bool);

        public object MinValue => default(bool);

        public object MaxValue => true;

        public object Step => default(bool);

        public object? ReferenceValue => null;

        public object Value
        {
            get => EccZenvonorProp.Value;
            // The cast throws unless value is a boxed bool, so an int 1 fails.
            set => EccZenvonorProp.Value = (bool)value;
        }
    }
}
