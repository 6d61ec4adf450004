using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Display
{
    /// <summary>
    /// Specialized writable property class for CTL Display settings operations.
    /// Overrides Value setter to convert general, color or power saving settings to the ZENVONOR model.
    /// </summary>
    internal class CtlLibGraphicsDisplayInitializeProperty<T>(IZenvonorDisplay display, IZenvonorDisplayProperty property) : CtlLibGraphicsDisplayWritableProperty<T>(display, property)
    {
        public override object Value
        {
            // The getter reads through the read-only view and applies the null-forgiving operator,
            // so a null driver value is passed on unchanged rather than rejected.
            get => ((ZenvonorDisplayProperty<T>)Property).Value!;
            // The incoming value must be the settings type matching the property name, or the cast
            // throws InvalidCastException before anything is written to the driver.
            set {
                // Determine which type to convert based on the property name
                var propertyName = ((ZenvonorDisplayProperty<T>)Property).Name;

                // Only the exact names "GeneralReset" and "Initialize" are matched; every other
                // name, including a misspelled one, falls through to the power saving branch and
                // its cast.
                if (propertyName == "GeneralReset")
                {
                    // This is the general reset operation - convert DisplayGeneralSettings
                    ((ZenvonorDisplayWritableProperty<T>)Property).WriteValue(
                        (T)(object)((Settings.DisplayUserSettingsData.DisplayGeneralSettings)value).ToZenvonorDisplayModel()
                    );
                }
                else if (propertyName == "Initialize")
                {
                    // This is the color/video settings operation - convert DisplayColorSettings
                    ((ZenvonorDisplayWritableProperty<T>)Property).WriteValue(
                        (T)(object)((Settings.DisplayUserSettingsData.DisplayColorSettings)value).ToZenvonorDisplayModel()
                    );
                }
                else
                {
                    // Power saving settings operation - convert DisplayPowerSavingSettings
                    ((ZenvonorDisplayWritableProperty<T>)Property).WriteValue(
                        (T)(object)((Settings.DisplayUserSettingsData.DisplayPowerSavingSettings)value).ToZenvonorDisplayModel()
                    );
                }
            }
        }
    }
}
