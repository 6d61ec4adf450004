/*
 * Connects a display wrapper to the display object its native handle resolves to, and builds the
 * named, grouped properties that a UI reads and writes. ZenvonorDisplay resolves that object again
 * on each access through Device. Each write passes its result through Check with an operation
 * label. The General, Color, Power and CombineDisplay groups read the display when they are built
 * and turn its values, ranges and support flags into properties. Later writes go from the property
 * classes' WriteValue methods back through ZenvonorDisplayColor or ZenvonorDisplayCombined. Colour
 * values are mapped between a UI range and the display's own range in both directions, while
 * combined-display choices are held until an operation is written.
 */
using System;
using System.Runtime.InteropServices;
using ZALSAREL.Logging;
using ZALSAREL.Wrappers.ZENVONORCommon;
using DisplayConstants;
using ZenvonorDevice;

namespace ZALSAREL.Wrappers.ZENVONOR
{
    /// <summary>
    /// Size pads this field-less struct to a fixed byte count; the display constructor allocates
    /// its native_ block with the same count, so the two numbers have to change together.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 224)]
    internal struct DisplayNative
    {
    }

    internal struct CombinedDisplayValues
    {
    }

    /// <summary>
    /// Size pads this field-less struct to a fixed byte count, so sizeof and pointer steps over it
    /// use that extent rather than the one byte an empty struct would get.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 448)]
    internal struct CombinedDisplayChildSettings
    {
    }

    internal struct DisplaySelection
    {
    }

    /// <summary>
    /// Driver-facing half of a display: reads and writes the settings of the output the library
    /// enumerated for the adapter; a refused write throws ZenvonorException.
    /// </summary>
    public partial class ZenvonorDisplay
    {
        /// <summary>
        /// Keeps the adapter plus copies of its native handle, module and logger taken at
        /// construction, so later changes to the adapter's logger or module are not seen here. The
        /// native_ block is allocated with the byte count that matches DisplayNative's declared
        /// size.
        /// </summary>
        internal unsafe ZenvonorDisplay(ZenvonorAdapter adapter, _ctl_display_output_handle_t* handle)
        {
            adapter_ = adapter;
            handle_ = handle;
            adapter_handle_ = adapter.NativeHandle;
            native_ = (DisplayNative*)NativeModule.@new(224ul);
            module_ = adapter.Module;
            logger_ = adapter.Logger;
        }

        /// <summary>
        /// Not cached: each use resolves the handle again, so every getter and setter sees the
        /// display's current state, and a method that reads two members (GetQuantizationRange)
        /// resolves it twice.
        /// </summary>
        internal unsafe SimulatedDisplay Device => SimulatedHandle.Resolve<SimulatedDisplay>(handle_);

        /// <summary>
        /// Every write below funnels its result through here with a label, so a failed result stops
        /// the calling method at that step and is tied to the operation that produced it.
        /// </summary>
        internal void Check(_ctl_result_t result, string operation) => NativeModule.ThrowIfFailed(result, operation, logger_);

        internal uint getSupportedScalingCapability() => Device.ScalingSupportedFlags;

        /// <summary>
        /// The cast sends the enum's underlying number, so UIScalingType values must line up with
        /// the numbers SetScalingType accepts.
        /// </summary>
        internal void setScaling(UIScalingType scalingType) => Check(Device.SetScalingType((int)scalingType), "SetScaling");

        internal void setCustomScalingX(double value) => Check(Device.CustomScalingX.Set(value), "SetCustomScalingX");

        internal void setCustomScalingY(double value) => Check(Device.CustomScalingY.Set(value), "SetCustomScalingY");

        /// <summary>
        /// true asks the display to turn VRR on and false to turn it off; the enum form used by the
        /// property group is reduced to this bool by callers such as ResetGeneralValues.
        /// </summary>
        internal void setVRRMode(bool enable) => Check(Device.SetVrr(enable), "SetVRRMode");

        /// <summary>
        /// Builds a fresh UIQuantRange on each call, casting the display's mode number straight to
        /// UIQuantRangeMode.
        /// </summary>
        internal UIQuantRange GetQuantizationRange() =>
            new UIQuantRange { Supported = Device.QuantizationRange.Supported, Mode = (UIQuantRangeMode)Device.QuantizationRange.Mode };

        /// <summary>
        /// Only Mode is sent; the Supported flag in the argument is ignored on the way back.
        /// </summary>
        internal void SetQuantizationRange(UIQuantRange range) => Check(Device.SetQuantizationRange((int)range.Mode), "SetQuantizationRange");

        internal UITextContentType GetTextContentType() =>
            new UITextContentType { Supported = Device.TextContent.Supported, Enabled = Device.TextContent.Enabled };

        /// <summary>
        /// Only Enabled reaches the display; Supported is read-only and is dropped here.
        /// </summary>
        internal void SetTextContentType(UITextContentType type) => Check(Device.SetTextContent(type.Enabled), "SetTextContentType");

        /// <summary>
        /// Reports whether HDR10+ is supported, taken from the display's Hdr10Plus entry.
        /// </summary>
        internal bool IsHdr10Supported() => Device.Hdr10Plus.Supported;

        internal void SetHdr10Plus(UIHdr10Plus mode) => Check(Device.SetHdr10Plus((int)mode), "SetHdr10Plus");

        /// <summary>Back to the display defaults: its own scaling at full size, VRR on, default ranges.</summary>
        internal void ResetGeneralValues()
        {
            // Steps run in a fixed order and each goes through Check, so a refused step stops the
            // rest: if the X scaling write fails, Y and VRR keep their previous values.
            setScaling(DisplayUIDefaultValues.ScalingType);
            setCustomScalingX(DisplayUIDefaultValues.CustomScalingX);
            setCustomScalingY(DisplayUIDefaultValues.CustomScalingY);
            // The default is stored as a UIVrrMode, while setVRRMode takes a bool, so it is
            // compared with Enable here.
            setVRRMode(DisplayUIDefaultValues.Vrr == UIVrrMode.Enable);
        }

        /// <summary>
        /// Forwards to NativeModule with this display; source chooses between the DC and AC
        /// settings, as the power group does when it asks once for each.
        /// </summary>
        internal DpstModeInformation GetDpstSettings(_ctl_power_source_t source) => NativeModule.GetDpstSettings(this, source);

        internal void SetDpstSettings(DpstModeInformation settings, _ctl_power_source_t source) => NativeModule.SetDpstSettings(this, settings, source);

        /// <summary>
        /// The static forms take the display explicitly and forward to the same NativeModule calls
        /// as the instance forms.
        /// </summary>
        private static DpstModeInformation GetDpstSettings(ZenvonorDisplay display, _ctl_power_source_t source) => NativeModule.GetDpstSettings(display, source);

        private static void SetDpstSettings(ZenvonorDisplay display, DpstModeInformation settings, _ctl_power_source_t source) => NativeModule.SetDpstSettings(display, settings, source);
    }

    /// <summary>
    /// What the display reports about itself; read once when built, except whether it is part of
    /// a combined display, which each read asks the display (a combine operation changes it).
    /// </summary>
    public class ZenvonorDisplayInformation
    {
        /// <summary>
        /// Kept only so IsCombinedDisplay can ask the display each time; every other property is
        /// copied once in the constructor.
        /// </summary>
        private readonly SimulatedDisplay device_;

        internal ZenvonorDisplayInformation(ZenvonorDisplay display)
        {
            // Device is resolved once here and reused, so all snapshot values come from the same
            // display object.
            var device = device_ = display.Device;
            Id = device.Id;
            Name = device.Name;
            Characteristics = (ZenvonorDisplayCharacteristics)device.Characteristics;
            ConnectorType = device.ConnectorType;
            SupportedFeatures = (ZenvonorDisplayFeature)device.SupportedFeatures;
            EnabledFeatures = (ZenvonorDisplayFeature)device.EnabledFeatures;
            (Width, Height, PosX, PosY) = device.Mode;
            IsCombineDisplaySupported = device.CombinedDisplaySupported;
            IsDisplayFlipped = device.Flipped;
            (AvailableMinVrrRefreshRateInHz, AvailableMaxVrrRefreshRateInHz) = device.AvailableVrrRange;
            (CurrentMinVrrRefreshRateInHz, CurrentMaxVrrRefreshRateInHz) = device.CurrentVrrRange;
        }

        public uint Id { get; }
        public string Name { get; }
        public ZenvonorDisplayCharacteristics Characteristics { get; }
        public string ConnectorType { get; }
        public ZenvonorDisplayFeature SupportedFeatures { get; }
        public ZenvonorDisplayFeature EnabledFeatures { get; }
        public int Width { get; }
        public int Height { get; }
        public int PosX { get; }
        public int PosY { get; }
        public bool IsCombineDisplaySupported { get; }
        public bool IsDisplayFlipped { get; }
        public bool IsCombinedDisplay => device_.CombinedDisplayEnabled;
        public double AvailableMinVrrRefreshRateInHz { get; }
        public double AvailableMaxVrrRefreshRateInHz { get; }
        public double CurrentMinVrrRefreshRateInHz { get; }
        public double CurrentMaxVrrRefreshRateInHz { get; }
    }

    public abstract partial class ZenvonorDisplayProperty<TValue>
    {
        /// <summary>
        /// Any value other than Supported.Yes, including the default, makes IsSupported report
        /// false.
        /// </summary>
        private Supported supported_;

        /// <summary>
        /// Virtual so a derived property can decide support some other way than the stored flag.
        /// </summary>
        public virtual bool IsSupported => supported_ == Supported.Yes;
    }

    public abstract partial class ZenvonorDisplayWritableProperty<TValue>
    {
        /// <summary>Takes the range the display reports for this setting.</summary>
        internal ZenvonorDisplayWritableProperty<TValue> WithRange(TValue min, TValue max, TValue step, TValue defaultValue)
        {
            // Stores the bounds without checking them; nothing here enforces min <= max or that
            // the default falls inside them. Returning this lets it chain straight after a
            // constructor inside AddProperty.
            min_ = min;
            max_ = max;
            step_ = step;
            default_ = defaultValue;
            return this;
        }
    }

    public abstract partial class ZenvonorDisplayPropertyGroup<TProperty>
    {
        /// <summary>
        /// Set from the base constructor arguments; every group shown here passes Supported.Yes or
        /// a device flag and Volatile.No.
        /// </summary>
        private Supported supported_;
        private Volatile volatile_;

        public virtual bool IsSupported => supported_ == Supported.Yes;

        /// <summary>
        /// Like IsSupported, only the exact Yes value counts; every other value reads as not
        /// volatile.
        /// </summary>
        public virtual bool IsVolatile => volatile_ == Volatile.Yes;
    }

    public class ZenvonorDisplayGeneralPropertyGroup : ZenvonorDisplayPropertyGroup<IZenvonorDisplayProperty>
    {
        /// <summary>
        /// Each property is built from the display as it is right now, so the group is a snapshot
        /// that does not follow later changes made outside it.
        /// </summary>
        internal ZenvonorDisplayGeneralPropertyGroup(ZenvonorDisplay display)
            : base(display, "General", Supported.Yes, Volatile.No)
        {
            var device = display.Device;
            var names = typeof(DisplayPropertyNames.General);
            AddProperty(new ZenvonorDisplayGeneralInfoProperty(display, DisplayPropertyNames.General.ScalingTypeSupportedFlags, Supported.Yes));
            AddProperty(new ZenvonorDisplayGeneralEnumProperty(display, DisplayPropertyNames.General.ScalingType, Supported.Yes, (UIScalingType)device.ScalingType));
            // The slider starts at the display's current X scaling, and its bounds, step and
            // default come from the same display setting, so the UI range is the display's range
            // with no mapping.
            AddProperty(new ZenvonorDisplayGeneralSliderProperty(display, DisplayPropertyNames.General.CustomScalingX, Supported.Yes, device.CustomScalingX.Value)
                .WithRange(device.CustomScalingX.Min, device.CustomScalingX.Max, device.CustomScalingX.Step, device.CustomScalingX.Default));
            AddProperty(new ZenvonorDisplayGeneralSliderProperty(display, DisplayPropertyNames.General.CustomScalingY, Supported.Yes, device.CustomScalingY.Value)
                .WithRange(device.CustomScalingY.Min, device.CustomScalingY.Max, device.CustomScalingY.Step, device.CustomScalingY.Default));
            // Support and the initial value are separate: VRR can be reported as unsupported while
            // still carrying Enable or Disable from VrrEnabled.
            AddProperty(new ZenvonorDisplayGeneralEnumProperty(display, DisplayPropertyNames.General.VRRMode, device.VrrSupported ? Supported.Yes : Supported.No, device.VrrEnabled ? UIVrrMode.Enable : UIVrrMode.Disable));
            AddProperty(new ZenvonorDisplayGeneralEnumProperty(display, DisplayPropertyNames.General.QuantizationRangeMode, device.QuantizationRange.Supported ? Supported.Yes : Supported.No, (UIQuantRangeMode)device.QuantizationRange.Mode));
            // Unlike its siblings, the value stored here is the raw bool from Enabled, not an
            // enum.
            AddProperty(new ZenvonorDisplayGeneralEnumProperty(display, DisplayPropertyNames.General.TextContentType, device.TextContent.Supported ? Supported.Yes : Supported.No, device.TextContent.Enabled));
            AddProperty(new ZenvonorDisplayGeneralEnumProperty(display, DisplayPropertyNames.General.Hdr10Plus, device.Hdr10Plus.Supported ? Supported.Yes : Supported.No, (UIHdr10Plus)device.Hdr10Plus.Mode));
            AddProperty(new ZenvonorDisplayGeneralResetProperty(display, DisplayPropertyNames.General.Reset, Supported.Yes));
        }
    }

    public class ZenvonorDisplayColorPropertyGroup : ZenvonorDisplayPropertyGroup<IZenvonorDisplayProperty>
    {
        /// <summary>
        /// The five sliders are listed in SliderNames, so adding a colour slider means adding its
        /// name there and cases to UIRange and Slider.
        /// </summary>
        internal ZenvonorDisplayColorPropertyGroup(ZenvonorDisplay display)
            : base(display, "Color", Supported.Yes, Volatile.No)
        {
            // Fetched once so every slider's value and default come from the same colour values
            // object.
            var colors = display.GetColorValues();
            foreach (var name in ZenvonorDisplayColor.SliderNames)
            {
                // Bounds and step come from the UI range while the value and default come from the
                // display already mapped into that range, so all four share one scale.
                var ui = ZenvonorDisplayColor.UIRange(name);
                AddProperty(new ZenvonorDisplayColorSliderProperty(display, name, Supported.Yes, colors.Get(name))
                    .WithRange(ui.Min, ui.Max, ui.Step, colors.GetDefault(name)));
            }
            var device = display.Device;
            // These carry raw display values cast to UI enums or flag words and have no range;
            // only the slider entries above are mapped.
            AddProperty(new ZenvonorDisplayColorInfoProperty(display, DisplayPropertyNames.Color.ColorDepthSupportedFlags, Supported.Yes, device.ColorDepthSupportedFlags));
            AddProperty(new ZenvonorDisplayColorInfoProperty(display, DisplayPropertyNames.Color.ColorDepth, Supported.Yes, (UIColorDepth)device.ColorDepth));
            AddProperty(new ZenvonorDisplayColorInfoProperty(display, DisplayPropertyNames.Color.PixelFormatSupportedFlags, Supported.Yes, device.PixelFormatSupportedFlags));
            AddProperty(new ZenvonorDisplayColorInfoProperty(display, DisplayPropertyNames.Color.PixelFormat, Supported.Yes, (UIPixelFormat)device.PixelFormat));
            AddProperty(new ZenvonorDisplayColorResetProperty(display, DisplayPropertyNames.Color.Reset, Supported.Yes));
            AddProperty(new ZenvonorDisplayColorInitializeProperty(display, DisplayPropertyNames.Color.Initialize, Supported.Yes));
        }
    }

    public class ZenvonorDisplayPowerPropertyGroup : ZenvonorDisplayPropertyGroup<IZenvonorDisplayProperty>
    {
        internal ZenvonorDisplayPowerPropertyGroup(ZenvonorDisplay display)
            : base(display, "Power", Supported.Yes, Volatile.No)
        {
            // DC is read before AC, so the DC slider is added first and the UI sees them in that
            // order.
            foreach (var (name, source) in new[] { (DisplayPropertyNames.Power.DisplayPowerSavingsTechnologyDC, _ctl_power_source_t.CTL_POWER_SOURCE_DC), (DisplayPropertyNames.Power.DisplayPowerSavingsTechnologyAC, _ctl_power_source_t.CTL_POWER_SOURCE_AC) })
            {
                var dpst = display.GetDpstSettings(source);
                // Step is fixed at 1 and the default is the highest level: a display reporting
                // levels 1 to 6 gives a slider from 1 to 6 in steps of 1 that defaults to 6.
                AddProperty(new ZenvonorDisplayPowerSliderProperty(display, name, dpst.DpstSupported ? Supported.Yes : Supported.No)
                    .WithRange(dpst.DpstMinLevel, dpst.DpstMaxLevel, 1.0, dpst.DpstMaxLevel));
            }
            // EPSM support is taken from the DC settings only, through a second DC read rather
            // than the one made inside the loop.
            AddProperty(new ZenvonorDisplayPowerEnumProperty(display, DisplayPropertyNames.Power.ExtraPowerSavingsMode, display.GetDpstSettings(_ctl_power_source_t.CTL_POWER_SOURCE_DC).EpsmSupported ? Supported.Yes : Supported.No));
            AddProperty(new ZenvonorDisplayPowerEnumProperty(display, DisplayPropertyNames.Power.PsrMode, NativeModule.GetPowerPsr(display).Supported ? Supported.Yes : Supported.No));
            // Marked supported unconditionally and carries the PSR version read from the display
            // as it is.
            AddProperty(new ZenvonorDisplayPowerInfoProperty(display, DisplayPropertyNames.Power.PsrVersion, Supported.Yes, display.Device.Psr.Version));
            AddProperty(new ZenvonorDisplayPowerEnumProperty(display, DisplayPropertyNames.Power.LaceInfo, NativeModule.GetLaceInfo(display).Supported ? Supported.Yes : Supported.No));
            AddProperty(new ZenvonorDisplayPowerEnumProperty(display, DisplayPropertyNames.Power.Ubrr, NativeModule.IsUbrrSupported(display) ? Supported.Yes : Supported.No));
            AddProperty(new ZenvonorDisplayPowerEnumProperty(display, DisplayPropertyNames.Power.DisplayAudio, NativeModule.IsDisplayAudioSupported(display) ? Supported.Yes : Supported.No));
            AddProperty(new ZenvonorDisplayPowerResetProperty(display, DisplayPropertyNames.Power.PowerReset, Supported.Yes));
        }
    }

    public class ZenvonorDisplayCombineDisplayPropertyGroup : ZenvonorDisplayPropertyGroup<IZenvonorDisplayProperty>
    {
        internal ZenvonorDisplayCombineDisplayPropertyGroup(ZenvonorDisplay display)
            : base(display, "CombineDisplay", display.Device.CombinedDisplaySupported ? Supported.Yes : Supported.No, Volatile.No)
        {
            AddProperty(new ZenvonorDisplayCombineDisplaysSupportedProperty(display, DisplayPropertyNames.CombineDisplay.Supported, Supported.Yes));
            AddProperty(new ZenvonorDisplayCombineDisplaySliderProperty(display, DisplayPropertyNames.CombineDisplay.CombineDisplayArrangement, Supported.Yes,
                (CombinedDisplayArrangement)display.Device.CombinedArrangement));
            AddProperty(new ZenvonorDisplayCombineDisplayEnumProperty(display, DisplayPropertyNames.CombineDisplay.CombineDisplayOperation, Supported.Yes));
            AddProperty(new ZenvonorDisplayCombineDisplayEnumProperty(display, DisplayPropertyNames.CombineDisplay.DisplayChildSelectionOperation, Supported.Yes));
            AddProperty(new ZenvonorDisplayCombineDisplayResetProperty(display, DisplayPropertyNames.CombineDisplay.Reset, Supported.Yes));
            AddProperty(new ZenvonorDisplayCombineDisplayInitializeProperty(display, DisplayPropertyNames.CombineDisplay.Initialize, Supported.Yes));
        }
    }

    /// <summary>
    /// The display's colour values: the UI works on 0..100 sliders, the display on its own ranges
    /// (ColorRanges), so values are mapped both ways.
    /// </summary>
    public partial class ZenvonorDisplayColor
    {
        /// <summary>
        /// Defines which colour properties exist and in what order they are added and reset;
        /// UIRange and Slider must handle each name here.
        /// </summary>
        internal static readonly string[] SliderNames =
            [DisplayPropertyNames.Color.BrightnessAll, DisplayPropertyNames.Color.ContrastAll, DisplayPropertyNames.Color.GammaAll, DisplayPropertyNames.Color.Hue, DisplayPropertyNames.Color.Saturation];

        internal unsafe ZenvonorDisplayColor(ZenvonorDisplay display, _ctl_display_output_handle_t* handle)
        {
            display_ = display;
            handle_ = handle;
        }

        private static unsafe void delete(void* block, ulong size) => NativeModule.delete(block, size);

        /// <summary>
        /// Compares against the first four names only; any other string, misspelt ones included,
        /// falls through to the saturation range.
        /// </summary>
        internal static SettingRange UIRange(string name) =>
            name == DisplayPropertyNames.Color.BrightnessAll ? ColorRanges.UIBrightness
            : name == DisplayPropertyNames.Color.ContrastAll ? ColorRanges.UIContrast
            : name == DisplayPropertyNames.Color.GammaAll ? ColorRanges.UIGamma
            : name == DisplayPropertyNames.Color.Hue ? ColorRanges.UIHue
            : ColorRanges.UISaturation;

        /// <summary>
        /// Pairs the display setting with its range in the display's own units; like UIRange, an
        /// unknown name falls through to saturation.
        /// </summary>
        private (SimulatedSetting Setting, SettingRange CtlRange) Slider(string name)
        {
            var device = display_.Device;
            return name == DisplayPropertyNames.Color.BrightnessAll ? (device.Brightness, ColorRanges.CtlLibBrightness)
                : name == DisplayPropertyNames.Color.ContrastAll ? (device.Contrast, ColorRanges.CtlLibContrast)
                : name == DisplayPropertyNames.Color.GammaAll ? (device.Gamma, ColorRanges.CtlLibGamma)
                : name == DisplayPropertyNames.Color.Hue ? (device.Hue, ColorRanges.CtlLibHue)
                : (device.Saturation, ColorRanges.CtlLibSaturation);
        }

        internal double Get(string name)
        {
            var (setting, ctl) = Slider(name);
            // Reads the setting in display units and maps it into the UI range, the direction
            // opposite to Set.
            return ctl.ConvertValueToRange(setting.Value, UIRange(name));
        }

        internal double GetDefault(string name)
        {
            var (setting, ctl) = Slider(name);
            // Uses the same mapping as Get, so a reset slider and a freshly built one show the
            // same default.
            return ctl.ConvertValueToRange(setting.Default, UIRange(name));
        }

        internal void Set(string name, double uiValue)
        {
            var (setting, ctl) = Slider(name);
            // Maps the UI value into the display's range first, then writes it; a refused write
            // stops in Check with the label SetColor plus the property name.
            display_.Check(setting.Set(UIRange(name).ConvertValueToRange(uiValue, ctl)), "SetColor" + name);
        }

        internal void Reset()
        {
            foreach (var name in SliderNames)
            {
                // Each setting resets itself in display units, so no range mapping or Check is
                // involved, and no result is checked.
                Slider(name).Setting.Reset();
            }
        }
    }

    public partial class ZenvonorDisplayCombined
    {
        internal unsafe ZenvonorDisplayCombined(ZenvonorDisplay display, _ctl_display_output_handle_t* handle)
        {
            display_ = display;
            handle_ = handle;
            // Captured once here; later changes to the display's adapter handle are not seen.
            nativeAdapter_ = display.GetAdapterHandler();
            selectedDisplaysSupported_ = display.Device.CombinedDisplaySupported;
            // The staged arrangement starts as the one the display already uses, so enabling
            // without choosing one sends the existing arrangement again.
            newArrangement_ = (CombinedDisplayArrangement)display.Device.CombinedArrangement;
        }

        /// <summary>
        /// Acts on the display passed in, not on display_.
        /// </summary>
        internal void DisableCombinedDisplay(ZenvonorDisplay display) => NativeModule.DisableCombinedDisplay(display);

        /// <summary>Enable applies the chosen arrangement to the selected display; validating only checks it with the display.</summary>
        internal void DoCombineDisplayOperation(CombinedDisplayOperation operation)
        {
            var device = display_.Device;
            // Only Enable takes the on/off state from the staged selection: after Add it sends
            // true, after Remove it sends false, which turns combined display off. Any other
            // operation sends the display's current state, so the arrangement is checked without
            // switching anything.
            bool enable = operation == CombinedDisplayOperation.Enable ? isDisplaySelected : device.CombinedDisplayEnabled;
            display_.Check(device.SetCombinedDisplay(enable, (int)newArrangement_), "CombinedDisplay" + operation);
        }

        /// <summary>
        /// Only Add selects; any other operation value clears the selection. Nothing reaches the
        /// display until the next Enable operation.
        /// </summary>
        internal void AddRemoveSelectedDisplay(CombineDisplayDisplayChildOperation operation) =>
            isDisplaySelected = operation == CombineDisplayDisplayChildOperation.Add;
    }

    public partial class ZenvonorDisplayGeneralSliderProperty
    {
        internal ZenvonorDisplayGeneralSliderProperty(ZenvonorDisplay display, string name, Supported supported, object value) : base(display, name, supported) => value_ = value;
    }

    public partial class ZenvonorDisplayGeneralInfoProperty
    {
        internal ZenvonorDisplayGeneralInfoProperty(ZenvonorDisplay display, string name, Supported supported) : base(display, name, supported) { }
    }

    public partial class ZenvonorDisplayGeneralResetProperty
    {
        internal ZenvonorDisplayGeneralResetProperty(ZenvonorDisplay display, string name, Supported supported) : base(display, name, supported) { }
    }

    public partial class ZenvonorDisplayGeneralEnumProperty
    {
        internal ZenvonorDisplayGeneralEnumProperty(ZenvonorDisplay display, string name, Supported supported, object value) : base(display, name, supported) => value_ = value;
    }

    public partial class ZenvonorDisplayColorSliderProperty
    {
        internal ZenvonorDisplayColorSliderProperty(ZenvonorDisplay display, string name, Supported supported, object value) : base(display, name, supported) => value_ = value;

        public override void WriteValue(object value)
        {
            Display.GetColorValues().Set(Name, Convert.ToDouble(value));
            value_ = value;
        }
    }

    public partial class ZenvonorDisplayColorInfoProperty
    {
        internal ZenvonorDisplayColorInfoProperty(ZenvonorDisplay display, string name, Supported supported, object value) : base(display, name, supported) => value_ = value;
    }

    public partial class ZenvonorDisplayColorResetProperty
    {
        internal ZenvonorDisplayColorResetProperty(ZenvonorDisplay display, string name, Supported supported) : base(display, name, supported) { }

        /// <summary>The argument is ignored; any write puts the colour values back to the display's defaults.</summary>
        public override void WriteValue(object value) => Display.GetColorValues().Reset();
    }

    public partial class ZenvonorDisplayColorInitializeProperty
    {
        internal ZenvonorDisplayColorInitializeProperty(ZenvonorDisplay display, string name, Supported supported) : base(display, name, supported) { }

        /// <summary>Applies saved colour settings (the all-channel values, hue and saturation) to the display.</summary>
        public override void WriteValue(object value)
        {
            // A value of another type makes the cast throw before any channel is written.
            var settings = (DisplayModels.DisplayColorSettings)value;
            var colors = Display.GetColorValues();
            // Channels are set in order, and each one can throw: a refused contrast write leaves
            // brightness already changed, gamma, hue and saturation untouched, and value_
            // unchanged.
            colors.Set(DisplayPropertyNames.Color.BrightnessAll, settings.Brightness.AllValue);
            colors.Set(DisplayPropertyNames.Color.ContrastAll, settings.Contrast.AllValue);
            colors.Set(DisplayPropertyNames.Color.GammaAll, settings.Gamma.AllValue);
            colors.Set(DisplayPropertyNames.Color.Hue, settings.Hue);
            colors.Set(DisplayPropertyNames.Color.Saturation, settings.Saturation);
            value_ = value;
        }
    }

    public partial class ZenvonorDisplayPowerSliderProperty
    {
        internal ZenvonorDisplayPowerSliderProperty(ZenvonorDisplay display, string name, Supported supported) : base(display, name, supported) { }
    }

    public partial class ZenvonorDisplayPowerEnumProperty
    {
        internal ZenvonorDisplayPowerEnumProperty(ZenvonorDisplay display, string name, Supported supported) : base(display, name, supported) { }
    }

    public partial class ZenvonorDisplayPowerInfoProperty
    {
        internal ZenvonorDisplayPowerInfoProperty(ZenvonorDisplay display, string name, Supported supported, object value) : base(display, name, supported) => value_ = value;
    }

    public partial class ZenvonorDisplayPowerResetProperty
    {
        internal ZenvonorDisplayPowerResetProperty(ZenvonorDisplay display, string name, Supported supported) : base(display, name, supported) { }
    }

    public partial class ZenvonorDisplayCombineDisplaysSupportedProperty
    {
        internal ZenvonorDisplayCombineDisplaysSupportedProperty(ZenvonorDisplay display, string name, Supported supported) : base(display, name, supported) { }
    }

    public partial class ZenvonorDisplayCombinedDisplayInfoProperty
    {
        internal ZenvonorDisplayCombinedDisplayInfoProperty(ZenvonorDisplay display, string name, Supported supported) : base(display, name, supported) { }
    }

    public partial class ZenvonorDisplayCombineDisplaySliderProperty
    {
        internal ZenvonorDisplayCombineDisplaySliderProperty(ZenvonorDisplay display, string name, Supported supported, object value) : base(display, name, supported) => value_ = value;

        /// <summary>The arrangement is only chosen here; it reaches the display with the next enable.</summary>
        public override void WriteValue(object value)
        {
            // Other names only update the stored value; only the arrangement name stages a choice
            // with the combined-display values.
            if (Name == DisplayPropertyNames.CombineDisplay.CombineDisplayArrangement)
            {
                Display.GetCombinedDisplayValues().SetDisplayArrangementSelection((CombinedDisplayArrangement)value);
            }
            value_ = value;
        }
    }

    public partial class ZenvonorDisplayCombineDisplayEnumProperty
    {
        internal ZenvonorDisplayCombineDisplayEnumProperty(ZenvonorDisplay display, string name, Supported supported) : base(display, name, supported) { }

        public override void WriteValue(object value)
        {
            // Stored before the operation runs, so it is recorded even if the operation throws; a
            // name matching neither branch is only stored.
            value_ = value;
            var combinedDisplay = Display.GetCombinedDisplayValues();
            if (Name == DisplayPropertyNames.CombineDisplay.CombineDisplayOperation)
            {
                CombineDisplayOperation(value, combinedDisplay);
            }
            else if (Name == DisplayPropertyNames.CombineDisplay.DisplayChildSelectionOperation)
            {
                DisplayChildSelectionOperation(value, combinedDisplay);
            }
        }
    }

    public partial class ZenvonorDisplayCombineDisplayResetProperty
    {
        internal ZenvonorDisplayCombineDisplayResetProperty(ZenvonorDisplay display, string name, Supported supported) : base(display, name, supported) { }

        /// <summary>The argument is ignored; any write turns combined display off.</summary>
        public override void WriteValue(object value) => Display.GetCombinedDisplayValues().ResetCombineDisplay();
    }

    public partial class ZenvonorDisplayCombineDisplayInitializeProperty
    {
        internal ZenvonorDisplayCombineDisplayInitializeProperty(ZenvonorDisplay display, string name, Supported supported) : base(display, name, supported) { }

        /// <summary>Takes saved combined-display settings: their arrangement becomes the chosen one.</summary>
        public override void WriteValue(object value)
        {
            // A value of another type makes the cast throw before the staged arrangement changes.
            var settings = (DisplayModels.DisplayCombinedDisplaySettings)value;
            Display.GetCombinedDisplayValues().SetDisplayArrangementSelection(settings.CombinedDisplayMode);
            value_ = value;
        }
    }
}

namespace ZALSAREL.Wrappers.ZENVONORCommon
{
    /// <summary>Native block of a display's colour values.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 1192)]
    internal struct DisplayColorValues
    {
        internal static unsafe void Destroy(DisplayColorValues* values)
        {
        }
    }
}
