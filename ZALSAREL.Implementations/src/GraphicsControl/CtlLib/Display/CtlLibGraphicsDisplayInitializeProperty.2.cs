/*
 * A display property whose write turns a settings object into a display model. The settings type
 * is chosen by the property name: "GeneralReset" expects DisplayGeneralSettings, "Initialize"
 * expects DisplayColorSettings, and any other name expects DisplayPowerSavingSettings. The
 * (T)(object) casts let a concrete model pass as the generic T; they throw InvalidCastException at
 * run time when T is not that model type.
 */
using ZALSAREL.Settings.DisplayUserSettingsData;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Display
{
    internal class CtlLibGraphicsDisplayInitializeProperty<T> : CtlLibGraphicsDisplayWritableProperty<T>
    {
        public CtlLibGraphicsDisplayInitializeProperty(IZenvonorDisplay display, IZenvonorDisplayProperty property)
        : base(display, property)
        { 

        }

        public override object? Value
        {
            get => ((ZenvonorDisplayProperty<T>)Property!).Value!;
            set
            {
                // A value of the wrong settings type for this name throws InvalidCastException at
                // the cast below.
                switch (((ZenvonorDisplayProperty<T>)Property!).Name)
                {
                    case "GeneralReset":
                            this.Property.WriteValue((T)(object)((DisplayGeneralSettings)value!).ToZenvonorDisplayModel()
                            );
                        break;

                    case "Initialize":
                        this.Property.WriteValue((T)(object)((DisplayColorSettings)value!).ToZenvonorDisplayModel());
                        break;

                    default:
                        this.Property.WriteValue((T)(object)((DisplayPowerSavingSettings)value!).ToZenvonorDisplayModel());
                        break;
                }
            }
        }
    }
}
