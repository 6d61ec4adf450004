/*
 * Provides the generic base types for display properties and property groups.
 * ZenvonorDisplayProperty keeps the owning display, a name and a unit, and is read-only by
 * default. ZenvonorDisplayWritableProperty adds range metadata and an abstract WriteValue, and
 * reports itself writable. ZenvonorDisplayPropertyGroup collects properties in an untyped list and
 * hands them back as TProperty. Concrete subclasses supply Value and reach the display through
 * Display.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.Logging;

using ZALSAREL.Wrappers.ZENVONORCommon;

namespace ZALSAREL.Wrappers.ZENVONOR
{
    public abstract partial class ZenvonorDisplayProperty<TValue> : IZenvonorDisplayProperty
    {
        /// <summary>
        /// Each subclass decides whether Value is read live or returned from a cached field.
        /// </summary>
        public abstract TValue Value { get; }

        public virtual string Name
        {
            get { return name_; }
        }

        public virtual bool IsReadOnly
        {
            get { return true; }
        }

        public virtual _ctl_units_t Unit
        {
            get { return unit_; }
        }

        internal virtual ZenvonorDisplay Display
        {
            get { return display_; }
        }

        /// <summary>
        /// KeepAlive keeps this property reachable until the display's logger has been read, so it
        /// cannot be collected in the middle of the getter.
        /// </summary>
        internal ILogger Logger
        {
            get
            {
                ILogger result = display_.Logger;
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// This overload leaves the unit as CTL_UNITS_UNKNOWN.
        /// </summary>
        protected ZenvonorDisplayProperty(ZenvonorDisplay display, string name, Supported supported)
        {
            display_ = display;
            name_ = name;
            supported_ = supported;
            unit_ = _ctl_units_t.CTL_UNITS_UNKNOWN;
        }

        protected ZenvonorDisplayProperty(ZenvonorDisplay display, string name, Supported supported, _ctl_units_t unit)
        {
            display_ = display;
            name_ = name;
            supported_ = supported;
            unit_ = unit;
        }

        private ZenvonorDisplay display_;
        private string name_;
        private _ctl_units_t unit_;
    }

    public abstract partial class ZenvonorDisplayWritableProperty<TValue> : ZenvonorDisplayProperty<TValue>
    {
        public override bool IsReadOnly
        {
            get { return false; }
        }

        public bool IsRelative
        {
            get { return isRelative_; }
        }

        public bool HasReference
        {
            get { return hasReference_; }
        }

        public TValue Min
        {
            get { return min_; }
        }

        public TValue Max
        {
            get { return max_; }
        }

        public TValue Step
        {
            get { return step_; }
        }

        public TValue Default
        {
            get { return default_; }
        }

        public TValue Reference
        {
            get { return reference_; }
        }

        public TValue SupportedTypes
        {
            get { return supportedTypes_; }
        }

        protected ZenvonorDisplayWritableProperty(ZenvonorDisplay display, string name, Supported supported) : this(display, name, supported, _ctl_units_t.CTL_UNITS_UNKNOWN)
        { }

        /// <summary>
        /// All metadata starts at default(TValue), which is null when TValue is object. Min, Max,
        /// Step, Default, Reference and SupportedTypes stay null until a subclass sets the
        /// protected fields.
        /// </summary>
        protected ZenvonorDisplayWritableProperty(ZenvonorDisplay display, string name, Supported supported, _ctl_units_t unit) : base(display, name, supported, unit)
        {
            min_ = default(TValue);
            max_ = default(TValue);
            step_ = default(TValue);
            default_ = default(TValue);
            reference_ = default(TValue);
            supportedTypes_ = default(TValue);
        }

        public abstract void WriteValue(TValue value);

        /// <summary>
        /// Subclasses set these fields directly; IsRelative and HasReference stay false unless a
        /// subclass assigns them.
        /// </summary>
        protected bool isRelative_;
        protected bool hasReference_;
        protected TValue min_;
        protected TValue max_;
        protected TValue step_;
        protected TValue default_;
        protected TValue reference_;
        protected TValue supportedTypes_;
    }

    public abstract partial class ZenvonorDisplayPropertyGroup<TProperty> : IZenvonorDisplayPropertyGroup where TProperty : IZenvonorDisplayProperty
    {

        public virtual string Name => name_;

        public IEnumerable<TProperty> Properties
        {
            get
            {
                // Enumerable.Cast is lazy: each stored item is cast to TProperty only while the
                // result is enumerated. An item of another type added through AddProperty
                // therefore throws InvalidCastException at that point, not when it was added. The
                // sequence reads the live list, so later additions appear in it.
                IEnumerable<TProperty> result = Enumerable.Cast<TProperty>((IEnumerable)properties_);
                GC.KeepAlive(this);
                return result;
            }
        }

        internal ZenvonorDisplay Display => display_;

        internal ZenvonorDisplayPropertyGroup(ZenvonorDisplay display, string name, Supported supported, Volatile volatileVal)
        {
            display_ = display;
            name_ = name;
            supported_ = supported;
            volatile_ = volatileVal;
            properties_ = new ArrayList();
        }

        /// <summary>
        /// The base Refresh does nothing; a group that caches values must override it.
        /// </summary>
        public virtual void Refresh()
        {
        }

        /// <summary>
        /// The parameter accepts any IZenvonorDisplayProperty, not only TProperty.
        /// </summary>
        protected void AddProperty(IZenvonorDisplayProperty property)
        {
            properties_.Add(property);
            GC.KeepAlive(this);
        }

        private ZenvonorDisplay display_;
        private string name_;
        private ArrayList properties_;
    }
}
