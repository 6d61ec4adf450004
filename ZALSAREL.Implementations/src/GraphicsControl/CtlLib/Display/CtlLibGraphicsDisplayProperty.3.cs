/*
 * A read-only display property over a typed display property: reads return the wrapped value, and
 * writes throw with the property's id. The id comes from the property's name.
 */
using ZALSAREL.Wrappers.ZENVONOR;
using System.Diagnostics;

namespace ZALSAREL.GraphicsControl.CtlLib.Display
{
    [DebuggerDisplay("Id = {Id}, Value = {Value}")]
    internal partial class CtlLibGraphicsDisplayProperty<T> : IGraphicsProperty
    {
        public CtlLibGraphicsDisplayProperty(IZenvonorDisplay display, IZenvonorDisplayProperty property)
        {
            Display = display;
            // The as cast yields null when the property is not a ZenvonorDisplayProperty<T>.
            Property = property as ZenvonorDisplayProperty<T>;
        }

        /// <summary>
        /// The id is looked up once and cached. A name missing from the table throws
        /// KeyNotFoundException, and the next access tries the lookup again.
        /// </summary>
        public GraphicsPropertyId Id => _id ??= CtlLibGraphicsDisplayPropertyNames.NameToIds[Property!.Name];

        public GraphicsUnit Unit => GraphicsUnit.Unknown;

        public virtual object? Value
        {
            get => Property!.Value;
            set => throw new GraphicsPropertyWriteToReadOnlyValueException(Id);
        }
        public bool IsReadOnly => true;

        public bool IsSupported => Property!.IsSupported;
    }
}
