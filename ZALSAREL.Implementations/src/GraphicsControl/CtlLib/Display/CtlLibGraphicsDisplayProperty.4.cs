/*
 * Wraps a Zenvonor display property as a graphics property in three layers: a read-only base, a
 * writable subclass and an initialize subclass. The writable subclass passes writes, limits and
 * the reference through to the typed property. The initialize subclass converts user settings
 * objects into display models before writing them.
 */
using ZALSAREL.Settings;
using ZALSAREL.Wrappers.ZENVONOR;
using System.Diagnostics;

namespace ZALSAREL.GraphicsControl.CtlLib.Display
{
    [DebuggerDisplay("Id = {Id}, Value = {Value}")]
    partial class CtlLibGraphicsDisplayProperty<T> : IGraphicsProperty
    {
        public CtlLibGraphicsDisplayProperty(IZenvonorDisplay display, IZenvonorDisplayProperty property)
        {
            Display = display;
            // The as cast gives null when the property's value type is not T.
            Property = property as ZenvonorDisplayProperty<T>;
        }

        /// <summary>
        /// The first read maps the property's name through NameToIds and keeps the result in _id,
        /// so later reads skip the lookup.
        /// </summary>
        public GraphicsPropertyId Id { get { return _id ?? (_id = CtlLibGraphicsDisplayPropertyNames.NameToIds[Property.Name]).Value; } }
        public GraphicsUnit Unit { get { return GraphicsUnit.None; } }
        public virtual object Value { get { return Property.Value; } set { throw new GraphicsPropertyWriteToReadOnlyValueException(Id); } }
        public bool IsReadOnly { get { return true; } }
        public bool IsSupported { get { return Property.IsSupported; } }
    }

    partial class CtlLibGraphicsDisplayWritableProperty<T> : CtlLibGraphicsDisplayProperty<T>, IGraphicsWritableProperty
    {
        public CtlLibGraphicsDisplayWritableProperty(IZenvonorDisplay display, IZenvonorDisplayProperty property)
            : base(display, property)
        {
            Property = property as ZenvonorDisplayWritableProperty<T>;
        }

        public bool IsRelative { get { return Property.IsRelative; } }
        /// <summary>
        /// A write casts the object to T, so a value of any other type throws InvalidCastException.
        /// </summary>
        public override object Value { get { return ((ZenvonorDisplayProperty<T>)Property).Value; } set { Property.WriteValue((T)value); } }
        public bool IsReadOnly { get { return false; } }


        public object DefaultValue { get { return Property.Default; } }
        public object MinValue { get { return Property.Min; } }
        public object MaxValue { get { return Property.Max; } }
        public object Step { get { return Property.Step; } }
        public object ReferenceValue { get { return Property is { IsRelative: true, HasReference: true } writablePropertyObject ? writablePropertyObject.Reference : null; } }
    }

    class CtlLibGraphicsDisplayInitializeProperty<T> : CtlLibGraphicsDisplayWritableProperty<T>
    {
        public CtlLibGraphicsDisplayInitializeProperty(IZenvonorDisplay display, IZenvonorDisplayProperty property)
            : base(display, property)
        {
        }

        public override object Value
        {
            get { return ((ZenvonorDisplayProperty<T>)Property).Value; }
            // The property name picks the settings type: GeneralReset takes general settings,
            // Initialize takes color settings, and any other name takes power saving settings. The
            // model is then boxed and cast to T.
            set { Property.WriteValue(((ZenvonorDisplayProperty<T>)Property).Name == "GeneralReset" ? (T)(object)((DisplayUserSettingsData.DisplayGeneralSettings)value).ToZenvonorDisplayModel() : (((ZenvonorDisplayProperty<T>)Property).Name == "Initialize" ? (T)(object)((DisplayUserSettingsData.DisplayColorSettings)value).ToZenvonorDisplayModel() : (T)(object)((DisplayUserSettingsData.DisplayPowerSavingSettings)value).ToZenvonorDisplayModel())); }
        }
    }
}
