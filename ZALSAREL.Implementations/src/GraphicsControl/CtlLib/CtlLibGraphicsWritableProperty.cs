/*
 * Wraps a writable property. Reads go through the base class's delegate, which reads the wrapped
 * property. Writes, the enabled flag and the range metadata pass straight to the wrapped property.
 */
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib
{
    internal partial class CtlLibGraphicsWritableProperty: CtlLibGraphicsProperty, IGraphicsWritableProperty
    {
        protected internal CtlLibGraphicsWritableProperty(IZenvonorWritableProperty property, GraphicsPropertyId id)
            : base(id, () => property.Value)
        {
            Property = property;
        }

        /// <summary>
        /// Only the setter is overridden, so reads still use the base getter and its delegate.
        /// </summary>
        public override object? Value { set => Property.Value = value; }

        public virtual bool? IsEnabled
        {
            get => Property.IsEnabled;
            // A null assignment becomes false, the default of bool.
            set => Property.IsEnabled = value ?? default;
        }

        public override bool IsReadOnly => false;

        public virtual bool IsRelative => false;

        public object? DefaultValue => Property.Default;

        public object? MinValue => Property.Min;

        public object? MaxValue => Property.Max;

        public object? Step => Property.Step;

        /// <summary>
        /// Matches IsRelative being false: there is never a reference value.
        /// </summary>
        public virtual object? ReferenceValue => null;
    }
}
