/*
 * Wraps a ZENVONOR display property as a graphics property in two tiers. A read-only base exposes
 * the value and the support flag. A writable subclass adds default, range, step and reference data
 * and writes values back.
 */
using System.Diagnostics;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Display
{
    [DebuggerDisplay("Id = {Id}, Value = {Value}")]
    internal class CtlLibGraphicsDisplayProperty<T> : IGraphicsProperty
    {
        public CtlLibGraphicsDisplayProperty(IZenvonorDisplay display, IZenvonorDisplayProperty property)
        {
            Display = display;
            // The as cast leaves Property null when the wrapped property is not a
            // ZenvonorDisplayProperty<T>.
            Property = property as ZenvonorDisplayProperty<T>;
        }

        protected IZenvonorDisplay Display { get; }
        protected ZenvonorDisplayProperty<T>? Property { get; }

        /// <summary>
        /// The Id is looked up from the property name on first read, then cached in _id.
        /// </summary>
        public GraphicsPropertyId Id => _id ??= CtlLibGraphicsDisplayPropertyNames.NameToIds[Property!.Name];
        public GraphicsUnit Unit => GraphicsUnit.Undefined;
        public virtual object? Value
        {
            get => Property!.Value;
            set =>
                throw new GraphicsPropertyWriteToReadOnlyValueException(Id);
        }

        public bool IsReadOnly => true;
        public bool IsSupported => Property!.IsSupported;

        protected GraphicsPropertyId? _id;
    }

    internal class CtlLibGraphicsDisplayWritableProperty<T> : CtlLibGraphicsDisplayProperty<T>, IGraphicsWritableProperty
    {
        public CtlLibGraphicsDisplayWritableProperty(IZenvonorDisplay display, IZenvonorDisplayProperty property) : base(display, property)
        {
            Property = property as ZenvonorDisplayWritableProperty<T>;
        }

        /// <summary>
        /// This hides the base Property, but the base constructor still sets its own copy, which Id
        /// and IsSupported keep reading.
        /// </summary>
        protected new ZenvonorDisplayWritableProperty<T>? Property { get; }

        public bool IsRelative => Property!.IsRelative;
        public object? DefaultValue => Property!.Default;
        public object? MinValue => Property!.Min;
        public object? MaxValue => Property!.Max;
        public object? Step => Property!.Step;
        /// <summary>
        /// This is null unless the property is relative and has a reference.
        /// </summary>
        public object? ReferenceValue => Property != null && Property.IsRelative && Property.HasReference ? Property.Reference : null;
        public override object? Value
        {
            get => ((ZenvonorDisplayProperty<T>)Property!).Value;
            // Casts to T before WriteValue, so a value of another type throws before anything is
            // written.
            set => Property!.WriteValue((T)value!);
        }

        /// <summary>
        /// This hides rather than overrides the base member, so code typed as the base class still
        /// sees true.
        /// </summary>
        public bool IsReadOnly => false;
    }
}
