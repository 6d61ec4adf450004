/*
 * A writable display property. Writes cast the value to T and write it to the wrapped property,
 * and the range and reference metadata come straight from that property.
 */
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Display
{
    internal partial class CtlLibGraphicsDisplayWritableProperty<T> : CtlLibGraphicsDisplayProperty<T>, IGraphicsWritableProperty
    {
        /// <summary>
        /// The base constructor runs first; this body then stores the writable-typed view of the
        /// same property.
        /// </summary>
        public CtlLibGraphicsDisplayWritableProperty(IZenvonorDisplay display, IZenvonorDisplayProperty property)
                : base(display, property) => 
            Property = property as ZenvonorDisplayWritableProperty<T>;
        
        public bool IsRelative => Property!.IsRelative;
        public object? DefaultValue => Property!.Default;
        public object? MinValue => Property!.Min;
        public object? MaxValue => Property!.Max;
        public object? Step => Property!.Step;
        /// <summary>
        /// A reference is returned only when the property is relative and has one; a relative
        /// property without a reference gives null.
        /// </summary>
        public object? ReferenceValue => 
            Property is { IsRelative: true, HasReference: true } ? Property.Reference : null;

        public override object? Value { 
            get => ((ZenvonorDisplayProperty<T>)Property!).Value!; 
            set => Property!.WriteValue((T)value!); 
        }

        /// <summary>
        /// This hides rather than overrides, so code holding the base type still reads true.
        /// </summary>
        public new bool IsReadOnly => false;
    }

}
