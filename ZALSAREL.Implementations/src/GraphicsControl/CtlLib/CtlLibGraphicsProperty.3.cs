/*
 * A read-only property that computes its value on each read by calling the delegate given to the
 * constructor. Subclasses override Value and IsReadOnly to allow writes.
 */
using System.Diagnostics;

namespace ZALSAREL.GraphicsControl.CtlLib
{
    [DebuggerDisplay($"{{{nameof(DebuggerDisplay)},nq}}")]
    internal partial class CtlLibGraphicsProperty : IGraphicsProperty
    {
        public CtlLibGraphicsProperty(GraphicsPropertyId id, Func<object?> getValue)
        {
            _id = id;
            _getValue = getValue;
            Unit = GraphicsUnit.Unknown;
            IsSupported = true;
        }

        public GraphicsPropertyId Id => _id;

        public virtual object? Value
        {
            // The delegate is called again on every read, so the result follows the current state
            // and nothing is cached.
            get => _getValue();
            set => Guard.Throw<GraphicsPropertyWriteToReadOnlyValueException>($"{Id} = {value}");
        }

        public virtual bool IsReadOnly => true;

        /// <summary>
        /// The debugger shows this text, so inspecting an instance calls the value delegate.
        /// </summary>
        private string DebuggerDisplay => $"Id = {Id}, Value = {Value}";
    }
}
