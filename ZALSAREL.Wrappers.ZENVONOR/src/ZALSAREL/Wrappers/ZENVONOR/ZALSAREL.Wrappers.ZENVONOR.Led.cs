/*
 * Describes an LED and a firmware component through read-only properties backed by private fields.
 * The LED reports whether it is supported and whether it uses PWM or RGB control; the firmware
 * reports its name, version and configuration.
 */
using System;
using ZALSAREL.Wrappers.ZENVONORCommon;


namespace ZALSAREL.Wrappers.ZENVONOR
{
    public partial class ZenvonorLed : IZenvonorLed
    {
        /// <summary>
        /// Each getter returns only its stored field and makes no call through adapter_ or handle_.
        /// </summary>
        public virtual bool IsSupported
        {
            get { return isSupported_; }
        }

        public virtual bool IsPwm
        {
            get { return isPwm_; }
        }

        public virtual bool IsRgb
        {
            get { return isRgb_; }
        }

        private ZenvonorAdapter adapter_;
        private unsafe _ctl_led_handle_t* handle_;

        private bool isSupported_;
        private bool isPwm_;
        private bool isRgb_;
    }

    public partial class ZenvonorFirmwareProperties : IZenvonorFirmwareProperties
    {
        public virtual string Name
        {
            get { return name_; }
        }

        public virtual string Version
        {
            get { return version_; }
        }

        public virtual ZenvonorFirmwareConfig Config
        {
            get { return config_; }
        }

        private string name_;
        private string version_;
        private ZenvonorFirmwareConfig config_;
    }
}
