/*
 * Wraps a read-only value supplied by a delegate and caches the result. The delegate runs once
 * during construction and again on each RefreshValue call. Value returns the last cached result
 * between refreshes, and writes throw NotSupportedException.
 */
using System;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter
{

    sealed partial class CtlLibGraphicsMemoryModuleProperty : IGraphicsProperty
    {
        public CtlLibGraphicsMemoryModuleProperty( GraphicsPropertyId id, GraphicsUnit unit, Func<object?> getValue )
        {
            this.getValue = getValue;
            Id = id;
            Unit = unit;
            _value = this.getValue.Invoke();
        }

        public object? Value
        {
            get => _value;
            set => throw new NotSupportedException();
        }

        private readonly Func<object?> getValue;
        private object? _value;

        public GraphicsPropertyId Id { get; }

        public GraphicsUnit Unit { get; }

        public bool IsReadOnly => true;

        public bool IsSupported => true;

        internal void RefreshValue()
        {
            _value = getValue.Invoke();
        }
    }
}
