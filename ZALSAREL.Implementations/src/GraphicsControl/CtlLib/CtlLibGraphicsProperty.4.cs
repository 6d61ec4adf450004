/*
 * Defines a read-only graphics property that gets its value by calling a supplied delegate on
 * every read. The base setter throws GraphicsPropertyWriteToReadOnlyValueException with the id and
 * the attempted value. A writable subclass builds that delegate from a Zenvonor writable property
 * and passes writes, enable state and limits through to it.
 */
using ZALSAREL.Wrappers.ZENVONOR;
using System;
using System.Diagnostics;

namespace ZALSAREL.GraphicsControl.CtlLib
{
    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    partial class CtlLibGraphicsProperty : IGraphicsProperty
    {
        private readonly GraphicsPropertyId _id;
        /// <summary>
        /// Called on every Value read, including the debugger display, so the value is never
        /// cached.
        /// </summary>
        private readonly Func<object> _getValue;

        public CtlLibGraphicsProperty(GraphicsPropertyId id, Func<object> getValue)
        {
            _id = id;
            _getValue = getValue;
            Unit = GraphicsUnit.None;
            IsSupported = true;
        }

        public GraphicsPropertyId Id { get { return _id; } }
        public virtual object Value { get { return _getValue(); } set { Guard.Throw<GraphicsPropertyWriteToReadOnlyValueException>($"{Id} = {value}"); } }
        public virtual bool IsReadOnly { get { return true; } }


        #region DebuggerDisplay
        private string DebuggerDisplay
        {
            get { return $"Id = {Id}, Value = {Value}"; }
        }
        #endregion
    }

    partial class CtlLibGraphicsWritableProperty : CtlLibGraphicsProperty, IGraphicsWritableProperty
    {
        /// <summary>
        /// The lambda captures the property, so base reads go straight to property.Value.
        /// </summary>
        protected internal CtlLibGraphicsWritableProperty(IZenvonorWritableProperty property, GraphicsPropertyId id) : base(id, () => property.Value)
        {
            Property = property;
        }

        public override object Value
        {
            set
            {
                Property.Value = value;
            }
        }

        public virtual bool? IsEnabled
        {
            get { return Property.IsEnabled; }
            // Assigning null switches the feature off, because null is stored as false.
            set { Property.IsEnabled = value ?? false; }
        }

        public override bool IsReadOnly { get { return false; } }
        public virtual bool IsRelative { get { return false; } }
        public virtual object ReferenceValue { get { return null; } }


        public object DefaultValue { get { return Property.Default; } }
        public object MinValue { get { return Property.Min; } }
        public object MaxValue { get { return Property.Max; } }
        public object Step { get { return Property.Step; } }
    }
}
