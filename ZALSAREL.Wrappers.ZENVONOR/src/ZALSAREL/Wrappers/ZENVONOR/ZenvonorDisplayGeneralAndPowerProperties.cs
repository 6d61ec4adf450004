/*
 * Implements the general and power display properties by dispatching on the property's Name. Each
 * WriteValue compares Name with keys from DisplayPropertyNames and calls the matching method on
 * Display. The writable slider and enum properties store the incoming value in value_ first, so
 * Value returns the last written value even when the write is skipped or no key matches. The DPST
 * slider and the scaling-flags info property read live values on each get, and the others return
 * the cached field. Each WriteValue ends with GC.KeepAlive, so the object stays reachable until
 * the display calls have finished.
 */
using System;
using System.Runtime.CompilerServices;
using ZALSAREL.Wrappers.ZENVONOR;
using ZALSAREL.Wrappers.ZENVONORCommon;

using ZALSAREL.Wrappers;
using DisplayConstants;
using DisplayModels;

namespace ZALSAREL.Wrappers.ZENVONOR
{
    public partial class ZenvonorDisplayGeneralSliderProperty : ZenvonorDisplayWritableProperty<object>
    {
        /// <summary>
        /// The value is unboxed with (double), so a boxed int throws InvalidCastException: 75.0
        /// works but 75 does not.
        /// </summary>
        public override void WriteValue(object value)
        {
            value_ = value;

            // Any name other than the two custom scaling keys only updates value_.
            if (Name == DisplayPropertyNames.General.CustomScalingX)
            {
                double scalingX = (double)value;
                Display.setCustomScalingX(scalingX);
            }
            else if (Name == DisplayPropertyNames.General.CustomScalingY)
            {
                double scalingY = (double)value;
                Display.setCustomScalingY(scalingY);
            }

            GC.KeepAlive(this);
        }

        public override object Value
        {
            get
            {
                return value_;
            }
        }

        protected object value_;
    }

    public partial class ZenvonorDisplayGeneralInfoProperty : ZenvonorDisplayProperty<object>
    {
        public override object Value
        {
            get
            {
                // Only the scaling-flags key is queried live. For any other name, the getter
                // returns whatever value_ holds, which is null if it was never set.
                if (Name == DisplayPropertyNames.General.ScalingTypeSupportedFlags)
                {
                    uint supportedScalingCapability = Display.getSupportedScalingCapability();
                    value_ = supportedScalingCapability;
                }
                return value_;
            }
        }

        protected object value_;
    }

    public partial class ZenvonorDisplayGeneralResetProperty : ZenvonorDisplayWritableProperty<object>
    {
        /// <summary>
        /// The argument is ignored: any write resets the general values and leaves value_
        /// unchanged.
        /// </summary>
        public override void WriteValue(object value)
        {
            Display.ResetGeneralValues();
            GC.KeepAlive(this);
        }

        public override object Value
        {
            get
            {
                return value_;
            }
        }
        protected object value_;
    }

    public partial class ZenvonorDisplayGeneralEnumProperty : ZenvonorDisplayWritableProperty<object>
    {
        public override void WriteValue(object value)
        {
            value_ = value;

            if (Name == DisplayPropertyNames.General.VRRMode)
            {
                // The int is compared with 0: writing 0 passes true to setVRRMode, and any other
                // int, such as 1, passes false. A boxed value of another type throws
                // InvalidCastException.
                bool enableVrr = (int)value == 0;
                Display.setVRRMode(enableVrr);
            }
            else if (Name == DisplayPropertyNames.General.ScalingType)
            {
                UIScalingType scalingType = (UIScalingType)value;
                Display.setScaling(scalingType);
            }
            else if (Name == DisplayPropertyNames.General.QuantizationRangeMode)
            {
                // Reads the current quantization range and changes only its Mode, so its other
                // fields are written back unchanged. If the display reports it unsupported,
                // nothing is written.
                UIQuantRange quantizationRange = Display.GetQuantizationRange();
                if (!quantizationRange.Supported)
                {
                    GC.KeepAlive(this);
                    return;
                }
                quantizationRange.Mode = (UIQuantRangeMode)value;
                Display.SetQuantizationRange(quantizationRange);
            }
            else if (Name == DisplayPropertyNames.General.TextContentType)
            {
                // Same read-modify-write pattern as quantization range; the value must be a boxed
                // bool.
                UITextContentType textContentType = Display.GetTextContentType();
                if (!textContentType.Supported)
                {
                    GC.KeepAlive(this);
                    return;
                }
                textContentType.Enabled = (bool)value;
                Display.SetTextContentType(textContentType);
            }
            else if (Name == DisplayPropertyNames.General.Hdr10Plus)
            {
                // HDR10+ is written only if IsHdr10Supported returns true. The enum is cast to int
                // and back, which leaves its value unchanged.
                if (!Display.IsHdr10Supported())
                {
                    GC.KeepAlive(this);
                    return;
                }
                int hdr10PlusMode = (int)(UIHdr10Plus)value;
                Display.SetHdr10Plus((UIHdr10Plus)hdr10PlusMode);
            }
            GC.KeepAlive(this);
        }

        public override object Value
        {
            get
            {
                return value_;
            }
        }
        protected object value_;
    }

    public partial class ZenvonorDisplayPowerSliderProperty : ZenvonorDisplayWritableProperty<object>
    {
        public override void WriteValue(object value)
        {
            value_ = value;

            // The DC and AC keys each read the current DPST settings for their power source,
            // change only DpstLevel, and write the settings back to the same source.
            if (Name == DisplayPropertyNames.Power.DisplayPowerSavingsTechnologyDC)
            {
                DpstModeInformation dpstSettings = Display.GetDpstSettings(_ctl_power_source_t.CTL_POWER_SOURCE_DC);
                dpstSettings.DpstLevel = (double)value;
                Display.SetDpstSettings(dpstSettings, _ctl_power_source_t.CTL_POWER_SOURCE_DC);
            }

            if (Name == DisplayPropertyNames.Power.DisplayPowerSavingsTechnologyAC)
            {
                DpstModeInformation acDpstSettings = Display.GetDpstSettings(_ctl_power_source_t.CTL_POWER_SOURCE_AC);
                acDpstSettings.DpstLevel = (double)value;
                Display.SetDpstSettings(acDpstSettings, _ctl_power_source_t.CTL_POWER_SOURCE_AC);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Each read queries the display, so the level returned is what the display reports rather
        /// than the last write. For any other name, value_ is returned.
        /// </summary>
        public override object Value
        {
            get
            {
                if (Name == DisplayPropertyNames.Power.DisplayPowerSavingsTechnologyDC)
                {
                    DpstModeInformation dpstSettings = Display.GetDpstSettings(_ctl_power_source_t.CTL_POWER_SOURCE_DC);
                    value_ = dpstSettings.DpstLevel;
                }
                if (Name == DisplayPropertyNames.Power.DisplayPowerSavingsTechnologyAC)
                {
                    DpstModeInformation acDpstSettings = Display.GetDpstSettings(_ctl_power_source_t.CTL_POWER_SOURCE_AC);
                    value_ = acDpstSettings.DpstLevel;
                }
                return value_;
            }
        }

        protected object value_;
    }

    public partial class ZenvonorDisplayPowerInfoProperty : ZenvonorDisplayProperty<object>
    {
        public override object Value
        {
            get
            {
                return value_;
            }
        }

        protected object value_;
    }

    public partial class ZenvonorDisplayPowerResetProperty : ZenvonorDisplayWritableProperty<object>
    {
        /// <summary>
        /// The argument is ignored: any write resets the power values, and value_ is never set
        /// here.
        /// </summary>
        public override void WriteValue(object value)
        {
            Display.ResetPowerValues();
            GC.KeepAlive(this);
        }

        public override object Value
        {
            get
            {
                return value_;
            }
        }

        protected object value_;
    }
}
