/*
 * Wraps native display, memory and PCI handles in managed objects that expose typed properties.
 * The power enum property picks a native getter and setter pair by its Name and changes one field
 * of the current settings before writing them back. ZenvonorDisplay creates its property groups,
 * color values and combined-display state on first use and frees its own native block on Dispose.
 * ZenvonorDisplayCombined keeps the display selection and arrangement that the combine-display
 * properties pass into native operations. Many members end with GC.KeepAlive(this) so the wrapper
 * stays reachable until the native calls before it have returned.
 */
namespace ZALSAREL.Wrappers.ZENVONOR {
    using static NativeModule;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ZALSAREL.Logging;
    using DisplayConstants;
    public partial class ZenvonorDisplayPowerEnumProperty : ZenvonorDisplayWritableProperty<object> {
        /// <summary>
        /// Holds the last value written, or the last value the getter read for a known Name.
        /// </summary>
        protected object value_;

        /// <summary>
        /// value_ is stored before any native call. The cast inside each branch must match the type
        /// that belongs to Name, or the unbox throws InvalidCastException. A Name that matches none
        /// of the five branches only updates value_.
        /// </summary>
        public override void WriteValue(Object value) {
            value_ = value;

            if (Name == DisplayConstants.DisplayPropertyNames.Power.ExtraPowerSavingsMode) {
                // EPSM is read and written only for the DC power source, so the AC settings are
                // left as they are. Because of the read-modify-write, every other DPST field is
                // written back with its current value.
                var dpstSettings = GetDpstSettings(Display, _ctl_power_source_t.CTL_POWER_SOURCE_DC);
                dpstSettings.EpsmEnabled = ((bool)value);
                SetDpstSettings(Display, dpstSettings, _ctl_power_source_t.CTL_POWER_SOURCE_DC);
            } else if (Name == DisplayConstants.DisplayPropertyNames.Power.PsrMode) {
                // Only Mode changes. The other PSR fields are written back as they were read.
                var psrSettings = GetPowerPsr(Display);
                psrSettings.Mode = ((DisplayConstants.UIPsrMode)value);
                SetPowerPsr(Display, psrSettings);
            } else if (Name == DisplayConstants.DisplayPropertyNames.Power.LaceInfo) {
                DisplayConstants.UILace lace = GetLaceInfo(Display);
                // When LACE is unsupported the write is skipped without an error. The early return
                // still calls KeepAlive, like the normal path.
                if (!lace.Supported) {
                    GC.KeepAlive(this);
                    return;
                }
                lace.Enabled = ((bool)value);
                SetLace(Display, lace);
            } else if (Name == DisplayConstants.DisplayPropertyNames.Power.Ubrr) {
                // The cast to int and back gives the same enum value, so the value passed on is
                // unchanged.
                var ubrrMode = (int)((DisplayConstants.UIUbrrMode)value);
                SetUBRRValue(Display, (DisplayConstants.UIUbrrMode)ubrrMode);
            } else if (Name == DisplayConstants.DisplayPropertyNames.Power.DisplayAudio) {
                var displayAudioMode = (int)((DisplayConstants.UIDisplayAudioMode)value);
                SetDisplayAudioValue(Display, (DisplayConstants.UIDisplayAudioMode)displayAudioMode);
            }
            // Keeps this object reachable until the native calls above have returned.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Each read queries the display again for a known Name. For any other Name it returns
        /// whatever value_ last held, which can be null.
        /// </summary>
        public override Object Value
        {
            get
            {
                if (Name == DisplayConstants.DisplayPropertyNames.Power.ExtraPowerSavingsMode) {
                    // Reads the DC source, the same one that WriteValue changes.
                    var dpstSettings = GetDpstSettings(Display, _ctl_power_source_t.CTL_POWER_SOURCE_DC);
                    value_ = dpstSettings.EpsmEnabled;
                } else if (Name == DisplayConstants.DisplayPropertyNames.Power.PsrMode) {
                    var psrSettings = GetPowerPsr(Display);
                    value_ = psrSettings.Mode;
                } else if (Name == DisplayConstants.DisplayPropertyNames.Power.LaceInfo) {
                    // Unlike the write path, support is not checked here, so the Enabled field is
                    // returned even when LACE is unsupported.
                    DisplayConstants.UILace lace = GetLaceInfo(Display);
                    value_ = lace.Enabled;
                } else if (Name == DisplayConstants.DisplayPropertyNames.Power.Ubrr) {
                    value_ = GetUBRRValue(Display);
                } else if (Name == DisplayConstants.DisplayPropertyNames.Power.DisplayAudio) {
                    value_ = GetDisplayAudioValue(Display);
                }
                GC.KeepAlive(this);
                return value_;
            }
        }
    }

    /// <summary>
    /// The color and combined-display property classes below only expose a cached value_; nothing
    /// in them sets it, so it stays null unless a subclass or another part of the class assigns it.
    /// The colour slider reads the display's current value at each read.
    /// </summary>
    public partial class ZenvonorDisplayColorInfoProperty : ZenvonorDisplayProperty<object> {
        protected object value_;

        public override Object Value
        {
            get
            {
                return value_;
            }
        }
    }

    public partial class ZenvonorDisplayColorSliderProperty : ZenvonorDisplayWritableProperty<object> {
        protected object value_;

        public override Object Value
        {
            get
            {
                // Goes through the display's ColorValues object, which is created on first use,
                // and caches the fetched value in value_.
                return value_ = Display.GetColorValues().Get(Name);
            }
        }
    }

    public partial class ZenvonorDisplayColorResetProperty : ZenvonorDisplayWritableProperty<object> {
        protected object value_;

        public override Object Value
        {
            get
            {
                return value_;
            }
        }
    }

    public partial class ZenvonorDisplayColorInitializeProperty : ZenvonorDisplayWritableProperty<object> {
        protected object value_;

        public override Object Value
        {
            get
            {
                return value_;
            }
        }
    }

    public partial class ZenvonorDisplayCombined : IDisposable {
        /// <summary>
        /// Changed only through SetDisplaySelection. ZenvonorDisplay.IsDisplaySelected reads it.
        /// </summary>
        private bool isDisplaySelected;
        /// <summary>
        /// Exposed through SelectedDisplaysSupported, which
        /// ZenvonorDisplayCombineDisplaysSupportedProperty.IsSupported reads.
        /// </summary>
        private bool selectedDisplaysSupported_;
        private ZenvonorDisplay display_;
        /// <summary>
        /// CleanupNative frees only native_ and childSettingsNative_. The handle, selection and
        /// adapter pointers are not released by it.
        /// </summary>
        private unsafe CombinedDisplayValues* native_;
        private unsafe _ctl_display_output_handle_t* handle_;
        private unsafe CombinedDisplayChildSettings* childSettingsNative_;
        private unsafe DisplaySelection* displaySelection_;
        private unsafe _ctl_device_adapter_handle_t* nativeAdapter_;
        /// <summary>
        /// Holds the arrangement chosen by the caller. A ValidateConfig operation overwrites it
        /// with Horizontal.
        /// </summary>
        private CombinedDisplayArrangement newArrangement_;

        /// <summary>
        /// Each pointer is nulled after it is freed, so a second call, for example from a repeated
        /// Dispose, does nothing. The child settings are destroyed before their 448-byte block is
        /// deleted.
        /// </summary>
        private unsafe void CleanupNative() {
            if (native_ != null) {
                DeleteCombinedDisplayValues(native_, 1u);
                native_ = null;
            }
            if (childSettingsNative_ != null) {
                DestroyCombinedDisplayChildSettings(childSettingsNative_);
                NativeModule.delete(childSettingsNative_, 448ul);
                childSettingsNative_ = null;
            }
        }

        /// <summary>
        /// Just delegates to DisableCombinedDisplay for the owning display.
        /// </summary>
        public void ResetCombineDisplay() {
            DisableCombinedDisplay(display_);
        }

        /// <summary>
        /// Only records the flag. No native call happens here.
        /// </summary>
        public void SetDisplaySelection([MarshalAs(UnmanagedType.U1)] bool isSelected) {
            isDisplaySelected = isSelected;
        }

        public void SetDisplayArrangementSelection(DisplayConstants.CombinedDisplayArrangement displayArrangement) {
            newArrangement_ = displayArrangement;
        }

        public DisplayConstants.CombinedDisplayArrangement GetDisplayArrangement() {
            return newArrangement_;
        }
        public bool DisplaySelected { [return: MarshalAs(UnmanagedType.U1)] get => isDisplaySelected; }
        public bool SelectedDisplaysSupported { [return: MarshalAs(UnmanagedType.U1)] get => selectedDisplaysSupported_; }

        /// <summary>
        /// Native memory is released only when disposing is true.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                CleanupNative();
            }
        }

        /// <summary>
        /// Releases native memory and then suppresses finalization, which makes the object unusable
        /// for native work afterwards.
        /// </summary>
        public void Dispose() {
            Dispose(true);

            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    public partial class ZenvonorDisplayCombinedDisplayInfoProperty : ZenvonorDisplayProperty<object> {
        protected object value_;

        public override Object Value
        {
            get
            {
                return value_;
            }
        }
    }

    public partial class ZenvonorDisplayCombineDisplaySliderProperty : ZenvonorDisplayWritableProperty<object> {
        protected object value_;

        public override Object Value
        {
            get
            {
                return value_;
            }
        }
    }

    public partial class ZenvonorDisplayCombineDisplayEnumProperty : ZenvonorDisplayWritableProperty<object> {
        protected object value_;

        /// <summary>
        /// Example: with ValidateConfig the arrangement is first forced to Horizontal, and then
        /// DoCombineDisplayOperation(ValidateConfig) runs. So validation always checks the
        /// horizontal layout, whatever SetDisplayArrangementSelection chose earlier. Disable calls
        /// DisableCombinedDisplay, and both update options call UpdateCombinedDisplayIfNeeded. Any
        /// other option does nothing.
        /// </summary>
        private void CombineDisplayOperation(Object value, ZenvonorDisplayCombined combinedDisplay) {
            var option = ((DisplayConstants.CombinedDisplayOperation)value);
            if (option == DisplayConstants.CombinedDisplayOperation.ValidateConfig) {
                combinedDisplay.SetDisplayArrangementSelection(DisplayConstants.CombinedDisplayArrangement.Horizontal);
            }

            switch (option) {
                case DisplayConstants.CombinedDisplayOperation.Disable:
                    combinedDisplay.DisableCombinedDisplay(Display);
                    break;
                case DisplayConstants.CombinedDisplayOperation.Enable:
                case DisplayConstants.CombinedDisplayOperation.ValidateConfig:
                    combinedDisplay.DoCombineDisplayOperation(option);
                    break;
                case DisplayConstants.CombinedDisplayOperation.UpdateSelectedDisplay:
                case DisplayConstants.CombinedDisplayOperation.UpdateSettings:
                    UpdateCombinedDisplayIfNeeded(Display);
                    break;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Only Add and Remove reach AddRemoveSelectedDisplay. Every other child operation is
        /// ignored. The method is static and does not use Display.
        /// </summary>
        private static void DisplayChildSelectionOperation(Object value, ZenvonorDisplayCombined combinedDisplay) {
            var option = ((DisplayConstants.CombineDisplayDisplayChildOperation)value);

            switch (option) {
                case DisplayConstants.CombineDisplayDisplayChildOperation.Add:
                case DisplayConstants.CombineDisplayDisplayChildOperation.Remove:
                    combinedDisplay.AddRemoveSelectedDisplay(option);
                    break;
            }
        }

        public override Object Value
        {
            get
            {
                return value_;
            }
        }
    }

    public partial class ZenvonorDisplayCombineDisplayResetProperty : ZenvonorDisplayWritableProperty<object> {
        protected object value_;

        public override Object Value
        {
            get
            {
                return value_;
            }
        }
    }

    public partial class ZenvonorDisplayCombineDisplaysSupportedProperty : ZenvonorDisplayWritableProperty<object> {
        protected object value_;
        /// <summary>
        /// Cached by IsSupported. It is false until IsSupported has been read.
        /// </summary>
        protected bool isSupported_;

        /// <summary>
        /// Only stores the value. Value returns isSupported_, not value_, so a written value is
        /// never read back through this class.
        /// </summary>
        public override void WriteValue(Object value) {
            value_ = value;
        }

        public override Object Value
        {
            get
            {
                return isSupported_;
            }
        }

        /// <summary>
        /// Creates the combined-display object through GetCombinedDisplayValues if it does not
        /// exist yet. It then copies SelectedDisplaysSupported into isSupported_, which Value later
        /// returns.
        /// </summary>
        public override bool IsSupported
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                var combinedDisplay = Display.GetCombinedDisplayValues();
                isSupported_ = combinedDisplay.SelectedDisplaysSupported;
                GC.KeepAlive(this);

                return isSupported_;
            }
        }
    }

    public partial class ZenvonorDisplay : IZenvonorDisplay, IDisposable {
        private ZenvonorAdapter adapter_;
        private unsafe _ctl_display_output_handle_t* handle_;
        private unsafe _ctl_device_adapter_handle_t* adapter_handle_;
        /// <summary>
        /// CleanupNative frees only this 224-byte block. handle_ and adapter_handle_ are not
        /// released here.
        /// </summary>
        private unsafe DisplayNative* native_;

        /// <summary>
        /// Information uses this separate flag for creation on first use, while the property groups
        /// test their field for null.
        /// </summary>
        private bool informationInitialized_ = false;
        private ZenvonorDisplayInformation information_;
        private bool combinedDisplayInformationInit_ = false;
        private ZenvonorDisplayGeneralPropertyGroup generalProperties_;
        private ZenvonorDisplayColorPropertyGroup colorProperties_;
        private ZenvonorDisplayCombineDisplayPropertyGroup combineDisplayProperties_;
        private ZenvonorDisplayColor colorValues_;
        private ZenvonorDisplayPowerPropertyGroup powerProperties_;
        private ZenvonorDisplayCombined combinedDisplay_;
        private LibModule module_;
        private ILogger logger_;

        /// <summary>
        /// Returns the raw output handle as nint. KeepAlive keeps the wrapper reachable until the
        /// pointer has been read.
        /// </summary>
        public virtual unsafe nint Handle
        {
            get {
                var nointptr = new IntPtr(handle_);
                GC.KeepAlive(this);
                return nointptr;
            }
        }

        /// <summary>
        /// Built on first access and then reused for the life of the object.
        /// </summary>
        public virtual ZenvonorDisplayInformation Information
        {
            get {
                if (!informationInitialized_) {
                    information_ = new ZenvonorDisplayInformation(this);
                    informationInitialized_ = true;
                }
                return information_;
            }
        }

        public virtual ZALSAREL.Luid AdapterLUID
        {
            get {
                var luid = (adapter_).LUID;
                GC.KeepAlive(this);
                return luid;
            }
        }

        /// <summary>
        /// Each property group is created on first access with this display and reused afterwards.
        /// Dispose does not reset the groups.
        /// </summary>
        public virtual ZenvonorDisplayGeneralPropertyGroup General
        {
            get {
                if (generalProperties_ == null) {
                    generalProperties_ = new ZenvonorDisplayGeneralPropertyGroup(this);
                }
                return generalProperties_;
            }
        }

        public virtual ZenvonorDisplayColorPropertyGroup Color
        {
            get {
                if (colorProperties_ == null) {
                    colorProperties_ = new ZenvonorDisplayColorPropertyGroup(this);
                }
                return colorProperties_;
            }
        }

        public virtual ZenvonorDisplayPowerPropertyGroup Power
        {
            get {
                if (powerProperties_ == null) {
                    powerProperties_ = new ZenvonorDisplayPowerPropertyGroup(this);
                }
                return powerProperties_;
            }
        }

        public virtual ZenvonorDisplayCombineDisplayPropertyGroup CombineDisplay
        {
            get {
                if (combineDisplayProperties_ == null) {
                    combineDisplayProperties_ = new ZenvonorDisplayCombineDisplayPropertyGroup(this);
                }
                return combineDisplayProperties_;
            }
        }

        /// <summary>
        /// Lets a ZenvonorDisplay be passed wherever a native output handle pointer is expected.
        /// Converting a null reference throws NullReferenceException.
        /// </summary>
        public static unsafe implicit operator _ctl_display_output_handle_t*(ZenvonorDisplay display) {
            return display.handle_;
        }

        internal unsafe _ctl_display_output_handle_t* NativeHandle { get => handle_; }
        /// <summary>
        /// Builds Information if needed, then tests only the Active bit of Characteristics.
        /// </summary>
        internal bool IsActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => (Information.Characteristics & ZenvonorDisplayCharacteristics.Active) != 0; }

        /// <summary>
        /// Reads combinedDisplay_ directly rather than through GetCombinedDisplayValues. So
        /// GetCombinedDisplayValues must have run first, and Dispose must not have run yet, or this
        /// throws NullReferenceException.
        /// </summary>
        internal bool IsDisplaySelected
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                var val = combinedDisplay_.DisplaySelected;
                GC.KeepAlive(this);
                return val;
            }
        }

        internal LibModule Module { get => module_; }

        internal ZALSAREL.Logging.ILogger Logger { get => logger_; }

        /// <summary>
        /// Created on first call with this display's handle. Dispose nulls it, so a later call
        /// creates a fresh instance.
        /// </summary>
        internal unsafe ZenvonorDisplayColor GetColorValues() {
            if (colorValues_ == null) {
                colorValues_ = new ZenvonorDisplayColor(this, handle_);
            }
            return colorValues_;
        }

        /// <summary>
        /// Same pattern as GetColorValues: one instance per display, re-created after Dispose.
        /// </summary>
        internal unsafe ZenvonorDisplayCombined GetCombinedDisplayValues() {
            if (combinedDisplay_ == null) {
                combinedDisplay_ = new ZenvonorDisplayCombined(this, handle_);
            }
            return combinedDisplay_;
        }

        internal unsafe _ctl_device_adapter_handle_t* GetAdapterHandler() {
            return adapter_handle_;
        }
        internal ZenvonorAdapter GetCurrentAdapter() {
            return adapter_;
        }
        /// <summary>
        /// DC settings: when supported, DPST becomes AlwaysOn at its maximum level, so a
        /// DpstMaxLevel of 6 gives DpstLevel 6, and EPSM is enabled. The DC settings are written
        /// back even when nothing changed. For AC only DPST is reset, and it is written only when
        /// supported, so EPSM for AC is never touched. PSR, LACE, UBRR and display audio are each
        /// enabled only when supported.
        /// </summary>
        internal void ResetPowerValues() {
            var batterySettings = GetDpstSettings(this, _ctl_power_source_t.CTL_POWER_SOURCE_DC);
            if (batterySettings.DpstSupported) {
                batterySettings.Mode = DisplayConstants.UIDpstMode.AlwaysOn;
                batterySettings.DpstLevel = batterySettings.DpstMaxLevel;
            }
            if (batterySettings.EpsmSupported) {
                batterySettings.EpsmEnabled = true;
            }
            SetDpstSettings(this, batterySettings, _ctl_power_source_t.CTL_POWER_SOURCE_DC);

            var acSettings = GetDpstSettings(this, _ctl_power_source_t.CTL_POWER_SOURCE_AC);
            if (acSettings.DpstSupported) {
                acSettings.Mode = DisplayConstants.UIDpstMode.AlwaysOn;
                acSettings.DpstLevel = acSettings.DpstMaxLevel;
                SetDpstSettings(this, acSettings, _ctl_power_source_t.CTL_POWER_SOURCE_AC);
            }

            var psrSettings = GetPowerPsr(this);
            if (psrSettings.Supported) {
                psrSettings.Mode = DisplayConstants.UIPsrMode.AlwaysOn;
                SetPowerPsr(this, psrSettings);
            }

            DisplayConstants.UILace lace = GetLaceInfo(this);
            if (lace.Supported) {
                lace.Enabled = true;
                SetLace(this, lace);
            }

            if (IsUbrrSupported(this)) {
                SetUBRRValue(this, DisplayConstants.UIUbrrMode.Enable);
            }
            if (IsDisplayAudioSupported(this)) {
                SetDisplayAudioValue(this, DisplayConstants.UIDisplayAudioMode.Enable);
            }
        }
        /// <summary>
        /// The pointer is nulled after the delete, so repeated calls are harmless.
        /// </summary>
        private unsafe void CleanupNative() {
            if (native_ != null) {
                NativeModule.delete(native_, 224ul);
                native_ = null;
            }
        }

        /// <summary>
        /// Frees this display's block first, then disposes the combined-display and color objects.
        /// Each field is nulled so the next getter builds a new one.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                CleanupNative();
                combinedDisplay_?.Dispose();
                combinedDisplay_ = null;
                colorValues_?.Dispose();
                colorValues_ = null;
            }
        }

        public void Dispose() {
            Dispose(true);

            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    public partial class ZenvonorMemoryModule : IDisposable {
        private LibModule module_;
        private ILogger<Zenvonor> logger_;

        /// <summary>
        /// These fields are not set by anything shown in this class.
        /// </summary>
        private bool propertiesInitialized_ = false;
        private bool isPropertiesValid_;
        private ZenvonorMemoryProperties properties_;
        private unsafe _ctl_mem_handle_t* handle_;

        /// <summary>
        /// Stores the handle as given. CleanupNative is empty, so Dispose releases nothing for this
        /// module.
        /// </summary>
        public unsafe ZenvonorMemoryModule(LibModule module, ILogger<Zenvonor> logger, _ctl_mem_handle_t* handle) {
            module_ = module;
            logger_ = logger;
            handle_ = handle;
        }

        private void CleanupNative() {
        }

        public unsafe nint Handle
        {
            get {
                var nointptr = new IntPtr(handle_);
                GC.KeepAlive(this);
                return nointptr;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                CleanupNative();
            }
        }

        public void Dispose() {
            Dispose(true);

            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    public partial class ZenvonorPCI : IZenvonorPCI, IDisposable {
        private LibModule module_;
        private ILogger<Zenvonor> logger_;

        private bool propertiesInitialized_ = false;
        private ZenvonorPCIAddress? address_;
        private ZenvonorPCISpeed? maxSpeed_;
        private ZenvonorPCIReBAR? rebar_;
        private bool stateInitialized_ = false;
        private ZenvonorPCISpeed? configuredSpeed_;
        private unsafe _ctl_device_adapter_handle_t* handle_;

        /// <summary>
        /// Properties are initialized before state. Both run once, here in the constructor.
        /// </summary>
        public unsafe ZenvonorPCI(LibModule module, ILogger<Zenvonor> logger, _ctl_device_adapter_handle_t* handle) {
            module_ = module;
            logger_ = logger;
            handle_ = handle;
            InitializeProperties();
            InitializeState();
        }

        private void CleanupNative() {
        }

        public virtual unsafe nint Handle
        {
            get {
                var nointptr = new IntPtr(handle_);
                GC.KeepAlive(this);
                return nointptr;
            }
        }

        /// <summary>
        /// The getters return cached nullable values and make no native call. A null means the
        /// value was not filled in.
        /// </summary>
        public virtual ZenvonorPCIAddress? Address
        {
            get {
                return address_;
            }
        }

        public virtual ZenvonorPCISpeed? MaxSpeed
        {
            get {
                return maxSpeed_;
            }
        }

        public virtual ZenvonorPCISpeed? ConfiguredSpeed
        {
            get {
                return configuredSpeed_;
            }
        }

        public virtual ZenvonorPCIReBAR? ReBAR
        {
            get {
                return rebar_;
            }
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                CleanupNative();
            }
        }

        public void Dispose() {
            Dispose(true);

            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    public partial class ZenvonorPciELinkSpeedUpdate : ZenvonorWritableProperty {
        private LibModule module_;
        private ILogger<Zenvonor> logger_;
        private unsafe _ctl_device_adapter_handle_t* handle_;

        public unsafe nint Handle
        {
            get {
                var nointptr = new IntPtr(handle_);
                GC.KeepAlive(this);
                return nointptr;
            }
        }

        /// <summary>
        /// Always reports false, and the setter discards whatever value it is given.
        /// </summary>
        public override bool IsEnabled { [return: MarshalAs(UnmanagedType.U1)] get => false; [param: MarshalAs(UnmanagedType.U1)] set {} }
        /// <summary>
        /// Reading Value always throws InvalidOperationException.
        /// </summary>
        public override object Value
        {
            get {
                throw new InvalidOperationException();
            }
        }
    }
}
