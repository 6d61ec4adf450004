/*
 * Presents one ECC setting of the wrapped library as a boolean graphics property. Its id comes
 * from the library's ECC property type, and reads and writes of Value go straight to the wrapped
 * object.
 */
using System;

using ZALSAREL.GraphicsControl;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter
{
    internal sealed partial class CtlLibGraphicsEccPropertyGroup : CtlLibGraphicsPropertyGroup
    {
        internal sealed partial class CtlLibGraphicsEccProperty : IGraphicsWritableProperty, IGraphicsProperty
        {
            private readonly ZenvonorEccProperty _prop;
            private readonly bool _isReadOnly;
            private readonly bool _isSupported;
            /// <summary>
            /// Stays null until Value is first used; it is then set to _prop, so it always refers
            /// to the same object.
            /// </summary>
            private ZenvonorEccProperty? _eccZenvonorProp;

            /// <summary>
            /// Wraps one ZenvonorEccProperty as an on/off property; supported and read-only flags are
            /// fixed at construction and never re-read from the library.
            /// </summary>
            public CtlLibGraphicsEccProperty(
                CtlLibGraphicsEccPropertyGroup group,
                ZenvonorEccProperty prop,
                bool isReadOnly,
                bool isSupported
            )
            {
                _prop = prop;
                _isReadOnly = isReadOnly;
                _isSupported = isSupported;
                Group = group;
                Unit = GraphicsUnit.Undefined;
            }

            /// <summary>
            /// The ??= assigns _prop on first access and returns that cached reference after that.
            /// </summary>
            private ZenvonorEccProperty EccZenvonorProp => _eccZenvonorProp ??= _prop;

            public GraphicsPropertyId Id => GetGraphicsPropertyId();

            private GraphicsPropertyId GetGraphicsPropertyId()
            {
                // Recomputed on every Id read; any other ECC type throws
                // ArgumentOutOfRangeException, so Id itself throws for it.
                return (_prop.EccPropertyType) switch
                {
                    ZenvonorEccPropertyType.EccConfigurationState => GraphicsPropertyId.EccConfigurationState,
                    ZenvonorEccPropertyType.EccAvailableState => GraphicsPropertyId.EccAvailableState,
                    _ => throw new ArgumentOutOfRangeException(nameof(_prop.EccPropertyType)),
                };
            }

            public bool IsSupported => _isSupported;

            public bool IsReadOnly => _isReadOnly;

            public bool IsRelative => false;

            public object? DefaultValue => false;

            /// <summary>
            /// MinValue false and MaxValue true bound the range to the two boolean states.
            /// </summary>
            public object? MinValue => false;

            public object? MaxValue => true;

            public object? Step => false;

            /// <summary>
            /// Null because IsRelative is false, so there is no base value.
            /// </summary>
            public object? ReferenceValue => null;

            public object? Value
            {
                get => EccZenvonorProp.Value;
                // The unboxing cast throws InvalidCastException for a non-bool value and
                // NullReferenceException for null.
                set => EccZenvonorProp.Value = (bool)value!;
            }
        }
    }
}
