/*
 * Exposes overclocking and fan settings as property objects. The VF curve property reads the live
 * curve into both its default and its value, and writing a curve reads it back again. The waiver
 * and reset properties report cached or fixed state, and the fan control property switches between
 * a custom fan table and the default one.
 */
using ZALSAREL.Logging;
using System;
using ZALSAREL.Wrappers.ZENVONORCommon;


namespace ZALSAREL.Wrappers.ZENVONOR
{
    internal sealed partial class ZenvonorOverclockingVFCurveProperty : ZenvonorOverclockingProperty
    {
        public override bool IsSupported
        {
            // Throws if default_ holds something other than an ZenvonorVFPoint array, so RefreshValue
            // must run before this is read.
            get { return ((ZenvonorVFPoint[])default_).Length > 0; }
        }

        /// <summary>
        /// Returns null until RefreshValue has run.
        /// </summary>
        public override object Value
        {
            get
            {
                return value_;
            }

            set
            {
                // After the write, the live curve is read back, so Value shows what the hardware
                // reports rather than the array passed in.
                SetVFCurve((ZenvonorVFPoint[])value);
                RefreshValue();
            }
        }

        internal void RefreshValue()
        {
            ZenvonorVFPoint[] vfCurve = GetVFCurve(_ctl_vf_curve_type_t.CTL_VF_CURVE_TYPE_LIVE);
            // default_ and value_ reference the same array.
            default_ = vfCurve;
            value_ = vfCurve;
        }

        private object value_;
    }

    public partial class ZenvonorOverclockingWaiverProperty : ZenvonorOverclockingProperty
    {
        public override object Value
        {
            get { return waiverSet_; }
        }

        private bool waiverSet_;
    }

    public partial class ZenvonorOverclockingResetProperty : ZenvonorOverclockingProperty
    {
        public override object Value
        {
            // Always reads as false, whatever reset has been done.
            get { return false; }
        }

        private ZenvonorOverclockingVFCurveProperty vfCurveProperty_;
    }

    public partial class ZenvonorFanControlProperty : ZenvonorWritableProperty
    {
        /// <summary>
        /// Enabled means fan-table mode. Turning it on writes back the table currently read from
        /// the fan, and turning it off restores the default table for this adapter and fan handle.
        /// </summary>
        public override unsafe bool IsEnabled
        {
            get { return IsFanTableMode(); }

            set
            {
                if (value)
                {
                    SetFanSpeedTable(GetFanSpeedTable());
                }
                else
                {
                    RestoreDefaultFanSpeedTable(adapter_, fanHandle_);
                }

                GC.KeepAlive(this);
            }
        }

        public override object Value
        {
            // Each read queries the fan table again rather than caching it.
            get { return GetFanSpeedTable(); }

            set
            {
                // The value must be an ZenvonorFanTableEntry array; any other type throws
                // InvalidCastException.
                ZenvonorFanTableEntry[] table = (ZenvonorFanTableEntry[])value;
                SetFanSpeedTable(table);
            }
        }

        private ZenvonorAdapter adapter_;
        private unsafe _ctl_fan_handle_t* fanHandle_;
    }
}
