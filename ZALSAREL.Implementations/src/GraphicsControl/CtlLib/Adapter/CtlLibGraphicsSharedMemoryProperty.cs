/*
 * Exposes one percentage setting whose value is held elsewhere. Reads and writes are forwarded to
 * the getter and setter delegates given at construction. Default, minimum and maximum are read
 * from the owning group on each access, so they follow whatever the group currently reports. The
 * step is fixed at one percent.
 */
using System;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter
{
    sealed partial class CtlLibGraphicsSharedMemoryProperty : IGraphicsWritableProperty
    {
        public CtlLibGraphicsSharedMemoryProperty( CtlLibGraphicsSharedMemoryPropertyGroup group,
                                                   GraphicsPropertyId id,
                                                   Func<object?> getter,
                                                   Action<object?> setter )
        {
            this.id = id;
            this.getter = getter;
            this.setter = setter;
            Group = group;
            Unit = GraphicsUnit.Percent;
        }

        public new GraphicsPropertyId Id => id;

        public bool IsSupported => true;

        public bool IsReadOnly => false;

        public bool IsRelative => false;

        public object? DefaultValue => Group.DefaultPercentage;

        public object? MinValue => Group.MinPercentage;

        public object? MaxValue => Group.MaxPercentage;

        public object? Step => (uint)1;

        public object? ReferenceValue => null;

        public object? Value
        {
            get => getter.Invoke();
            // The setter delegate receives the value as given, including null; nothing here checks
            // it against MinValue or MaxValue.
            set => setter.Invoke( value! );
        }
    }
}
