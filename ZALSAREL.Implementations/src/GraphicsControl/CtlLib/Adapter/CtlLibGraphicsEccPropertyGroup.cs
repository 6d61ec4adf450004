/*
 * Exposes a device's ECC setting as a group of boolean properties. The Properties list is built
 * from the wrapped ZenvonorEcc on first read and then cached, with one CtlLibGraphicsEccProperty
 * per library property. State-type entries become read-only, and every entry shares the
 * group-level supported flag. Reads and writes of Value go straight through to the wrapped library
 * property.
 */
using ZALSAREL.Wrappers.ZENVONOR;
using System;
using System.Collections.Generic;
using System.Linq;


namespace ZALSAREL.GraphicsControl.CtlLib.Adapter
{
    internal sealed partial class CtlLibGraphicsEccPropertyGroup : CtlLibGraphicsPropertyGroup
    {
        private IReadOnlyList<IGraphicsProperty>? _properties;

        /// <summary>
        /// The state in force is read-only; the pending action is what callers write.
        /// </summary>
        public CtlLibGraphicsEccPropertyGroup(ZenvonorEcc ecc) : base(GraphicsPropertyGroupId.Ecc)
        {
            Ecc = ecc;
        }

        private ZenvonorEcc Ecc { get; }

        /// <summary>
        /// The list is built once and cached, so later changes to Ecc.Properties do not show here.
        /// A State entry gets isReadOnly true, an Action entry false.
        /// </summary>
        public override IEnumerable<IGraphicsProperty> Properties => _properties ??=
            Ecc.Properties.Select(p => new CtlLibGraphicsEccProperty(this, p, p.EccPropertyType == ZenvonorEccPropertyType.State, Ecc.IsSupported)).ToList();

        internal sealed partial class CtlLibGraphicsEccProperty : IGraphicsWritableProperty, IGraphicsProperty
        {
            private readonly ZenvonorEccProperty _prop;
            private readonly bool _isReadOnly;
            private readonly bool _isSupported;
            private ZenvonorEccProperty? _eccZenvonorProp;

            private CtlLibGraphicsEccPropertyGroup Group { get; }

            public GraphicsUnit Unit { get; }

            public CtlLibGraphicsEccProperty(
                CtlLibGraphicsEccPropertyGroup group, ZenvonorEccProperty prop,
                bool isReadOnly, bool isSupported)
            {
                _prop = prop;
                _isReadOnly = isReadOnly;
                _isSupported = isSupported;
                Group = group;
                Unit = GraphicsUnit.Undefined;
            }

            /// <summary>
            /// Resolves to _prop on first access and keeps returning it.
            /// </summary>
            private ZenvonorEccProperty EccZenvonorProp => _eccZenvonorProp ??= _prop;

            public GraphicsPropertyId Id => GetGraphicsPropertyId();

            /// <summary>
            /// Reading Id throws ArgumentOutOfRangeException for a type other than State or Action,
            /// while construction never checks the type.
            /// </summary>
            private GraphicsPropertyId GetGraphicsPropertyId()
            {
                return _prop.EccPropertyType switch
                {
                    ZenvonorEccPropertyType.State => GraphicsPropertyId.Ecc_CurrentState,
                    ZenvonorEccPropertyType.Action => GraphicsPropertyId.Ecc_PendingState,
                    _ => throw new ArgumentOutOfRangeException(nameof(_prop.EccPropertyType)),
                };
            }

            public bool IsSupported => _isSupported;

            public bool IsReadOnly => _isReadOnly;

            public bool IsRelative => false;

            public object DefaultValue => false;

            public object MinValue => false;

            /// <summary>
            /// Min false and max true give the boolean range, and Step false carries no numeric
            /// step.
            /// </summary>
            public object MaxValue => true;

            public object Step => false;

            public object ReferenceValue => null;

            /// <summary>
            /// The setter unboxes to bool, so a non-bool value throws InvalidCastException before
            /// anything reaches the library.
            /// </summary>
            public object Value { get => EccZenvonorProp.Value; set => EccZenvonorProp.Value = (bool)value; }
        }
    }
}
