/*
 * Adapts Zenvonor display properties to the graphics property interfaces in three layers. A
 * read-only wrapper is extended by a writable subclass that adds limits, relative references and
 * typed writes. An initializing subclass turns the write into a conversion of a settings object,
 * picked by the property name, into a display model.
 */
using ZALSAREL.Settings.DisplayUserSettingsData;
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
            // If the property is not an ZenvonorDisplayProperty<T>, the cast yields null and every
            // member that reads Property fails.
            Property = property as ZenvonorDisplayProperty<T>;
        }

        /// <summary>
        /// The id is looked up by the property's name on first access and cached in _id, so later
        /// reads skip the lookup.
        /// </summary>
        public GraphicsPropertyId Id => _id ??= CtlLibGraphicsDisplayPropertyNames.NameToIds[Property.Name];

        public GraphicsUnit Unit => (GraphicsUnit)(-1);
        
        /// <summary>
        /// Writes through this read-only layer always throw with the id.
        /// </summary>
        public virtual object Value { get => Property.Value; set => throw new GraphicsPropertyWriteToReadOnlyValueException(Id); }

        public bool IsReadOnly => true;

        public bool IsSupported => Property.IsSupported;
    }

    internal partial class CtlLibGraphicsDisplayWritableProperty<T> : CtlLibGraphicsDisplayProperty<T>, IGraphicsWritableProperty
    {
        public CtlLibGraphicsDisplayWritableProperty(IZenvonorDisplay display, IZenvonorDisplayProperty property)
            : base(display, property)
        {
            // Runs after the base constructor's cast; a property that is not a
            // ZenvonorDisplayWritableProperty<T> leaves this Property null.
            Property = property as ZenvonorDisplayWritableProperty<T>;
        }

        public bool IsRelative => Property.IsRelative;

        public object DefaultValue => Property.Default;

        public object MinValue => Property.Min;

        public object MaxValue => Property.Max;

        public object Step => Property.Step;

        public object ReferenceValue
        {
            get
            {
                var property = Property;
                // Returns the reference only for a relative property that has one; absolute
                // properties and those without a reference give null.
                return property is { IsRelative: true, HasReference: true } ? Property.Reference : null;
            }
        }

        /// <summary>
        /// The incoming object is cast to T before WriteValue, so a value of another type throws.
        /// </summary>
        public override object Value { get => Property.Value; set => Property.WriteValue((T)value); }

        public bool IsReadOnly => false;
    }

    internal class CtlLibGraphicsDisplayInitializeProperty<T> : CtlLibGraphicsDisplayWritableProperty<T>
    {
        public CtlLibGraphicsDisplayInitializeProperty(IZenvonorDisplay display, IZenvonorDisplayProperty property)
            : base(display, property) { }

        public override object Value
        {
            get => Property.Value;
            // The name picks the settings type: GeneralReset expects DisplayGeneralSettings,
            // Initialize expects DisplayColorSettings, and any other name
            // DisplayPowerSavingSettings. The converted model is boxed, then cast to T.
            set => Property.WriteValue(
                Property.Name == "GeneralReset" ? (T)(object)((DisplayGeneralSettings)value).ToZenvonorDisplayModel() :
                Property.Name == "Initialize" ? (T)(object)((DisplayColorSettings)value).ToZenvonorDisplayModel() :
                (T)(object)((DisplayPowerSavingSettings)value).ToZenvonorDisplayModel());
        }
    }
}
