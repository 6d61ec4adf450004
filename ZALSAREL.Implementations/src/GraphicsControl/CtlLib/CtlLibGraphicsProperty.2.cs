/*
 * Wraps a graphics property as read-only and reads its value through a supplied delegate on every
 * access. A writable subclass forwards writes, enablement and limits to a wrapped Zenvonor
 * writable property.
 */
using ZALSAREL.Wrappers.ZENVONOR;
using System;
using System.Diagnostics;

namespace ZALSAREL.GraphicsControl.CtlLib
{
    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    internal partial class CtlLibGraphicsProperty : IGraphicsProperty
    {
        public CtlLibGraphicsProperty(GraphicsPropertyId id, Func<object> getValue)
        {
            this.id = id;
            this.getValue = getValue;

            this.Unit = (GraphicsUnit)(-1);
            this.IsSupported = true;
        }

        public GraphicsPropertyId Id => id;

        public virtual object Value
        {
            get => getValue();
            // Any write on this read-only layer throws via Guard, with a message made of the id
            // and the attempted value.
            set => Guard.Throw<GraphicsPropertyWriteToReadOnlyValueException>($"{Id} = {value}");
        }

        public virtual bool IsReadOnly => true;

        private string DebuggerDisplay => $"Id = {Id}, Value = {Value}";
    }

    internal partial class CtlLibGraphicsWritableProperty : CtlLibGraphicsProperty, IGraphicsWritableProperty
    {
        /// <summary>
        /// The delegate captures property, so each read fetches property.Value anew.
        /// </summary>
        protected internal CtlLibGraphicsWritableProperty(IZenvonorWritableProperty property, GraphicsPropertyId id)
            : base(id, () => property.Value)
        {
            Property = property;
        }

        /// <summary>
        /// Only the setter is overridden; reads still go through the base delegate.
        /// </summary>
        public override object Value { set => Property.Value = value; }

        /// <summary>
        /// Assigning null stores false, the default for bool.
        /// </summary>
        public virtual bool? IsEnabled { get => Property.IsEnabled; set => Property.IsEnabled = value ?? default; }

        public override bool IsReadOnly => false;

        public virtual bool IsRelative => false;

        public object DefaultValue => Property.Default;

        public object MinValue => Property.Min;

        public object MaxValue => Property.Max;

        public object Step => Property.Step;

        public virtual object ReferenceValue => null;
    }
}
