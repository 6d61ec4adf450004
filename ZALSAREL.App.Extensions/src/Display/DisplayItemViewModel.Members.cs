/*
 * Wraps one display of a graphics adapter for the display page. The constructor looks up the
 * display's general and colour property groups and wraps each writable property it finds; a
 * missing group or property leaves that member null. It then fetches the stored settings for this
 * display and hooks each colour wrapper so that new values are copied into those settings. The
 * HDR10+, scaling, colour depth and pixel format setters write to the card first and then record
 * the choice in the user settings. The reset commands put the card's properties back and clear the
 * matching stored settings.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reactive.Disposables;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Common;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Logging;
using ZALSAREL.Resources;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Display;

/// <summary>
/// One display of the display page: its general (scaling, HDR10+), colour (brightness, contrast,
/// colour depth, pixel format) and combined-display settings, written to the card and kept in
/// <see cref="AllDisplaysUserSettingsData"/> under the adapter and display id.
/// </summary>
public sealed partial class DisplayItemViewModel
{
    /// <summary>
    /// While suppressed, setting Hdr10PlusModeSelectedIndex still stores and notifies the new index
    /// but skips OnHdr10PlusModeSelectedIndexChanged. A rollback or refresh of the index is
    /// therefore not applied to the card again.
    /// </summary>
    private readonly SuppressionObject _hdr10PlusModeSelectedIndexSuppressionObject = new();
    private int _hdr10PlusPrevIndex;
    /// <summary>
    /// Holds one unsubscribe action for each colour wrapper hooked by KeepColorValue. Disposing it
    /// in Dispose removes those handlers.
    /// </summary>
    private readonly CompositeDisposable _propertySubscriptions = new();
    /// <summary>
    /// Each of these maps a position in an item list to the enum value shown there. The setters
    /// look up a position, the selected-index getters search for the current value, and those
    /// getters call the matching load method first.
    /// </summary>
    private readonly Dictionary<int, DisplayConstants.UIColorDepth> _colorDepthUIIndexItems = new();
    private readonly Dictionary<int, DisplayConstants.UIPixelFormat> _pixelFormatUIIndexItems = new();
    private readonly Dictionary<int, DisplayConstants.CombinedDisplayArrangement> _displayArrangementUIIndexItems = new();

    /// <summary>
    /// The order matters: the wrappers must exist before KeepColorValue hooks them, because it
    /// skips a null wrapper silently. CurrentSettings must also be set before any hook can fire,
    /// since each hook writes into CurrentSettings.Color.
    /// </summary>
    public DisplayItemViewModel(DisplayViewModel context, IGraphicsAdapter adapter, IGraphicsDisplay display, int displayIndex)
    {
        Context = context;
        Services = context.Services;
        GraphicsAdapter = adapter;
        GraphicsDisplay = display;
        DisplayIndex = displayIndex;
        DeviceName = display.Name;
        IsIntelDisplay = display.IsIntelDisplay;
        GfxDeviceId = adapter.Id;
        GfxDeviceName = adapter.Name;
        AllDisplaysUserSettings = Services.GetUserSettings<AllDisplaysUserSettingsData>();
        LightSensorState = Services.GetRequiredService<LightSensorState>();

        // Either group may be missing. Writable then returns null, which is why every wrapper here
        // is nullable and callers use ?. on it.
        var general = display.PropertyGroups.GetNullablePropertyGroup(DevicePropertyGroupId.DisplayGeneral);
        var color = display.PropertyGroups.GetNullablePropertyGroup(DevicePropertyGroupId.DisplayColor);
        ScalingTypeProperty = Writable<DisplayConstants.UIScalingType>(general, DevicePropertyId.DisplayGeneral_ScalingType);
        Hdr10PlusMode = Writable<DisplayConstants.UIHdr10Plus>(general, DevicePropertyId.DisplayGeneral_Hdr10Plus);
        BrightnessAll = Writable<double>(color, DevicePropertyId.DisplayColor_BrightnessAll);
        BrightnessR = Writable<double>(color, DevicePropertyId.DisplayColor_BrightnessR);
        BrightnessG = Writable<double>(color, DevicePropertyId.DisplayColor_BrightnessG);
        BrightnessB = Writable<double>(color, DevicePropertyId.DisplayColor_BrightnessB);
        ContrastAll = Writable<double>(color, DevicePropertyId.DisplayColor_ContrastAll);
        ContrastR = Writable<double>(color, DevicePropertyId.DisplayColor_ContrastR);
        ContrastG = Writable<double>(color, DevicePropertyId.DisplayColor_ContrastG);
        ContrastB = Writable<double>(color, DevicePropertyId.DisplayColor_ContrastB);
        // Colour depth and pixel format stay raw device properties. They are written through
        // WriteIfWritable and mapped to list positions through the dictionaries.
        ColorDepth = color?.GetNullableProperty(DevicePropertyId.DisplayColor_ColorDepth);
        PixelFormat = color?.GetNullableProperty(DevicePropertyId.DisplayColor_PixelFormat);

        CurrentSettings = getCurrentDisplayUserSettings();
        KeepColorValue(BrightnessAll, (c, v) => c.Brightness.AllValue = v);
        KeepColorValue(BrightnessR, (c, v) => c.Brightness.RValue = v);
        KeepColorValue(BrightnessG, (c, v) => c.Brightness.GValue = v);
        KeepColorValue(BrightnessB, (c, v) => c.Brightness.BValue = v);
        KeepColorValue(ContrastAll, (c, v) => c.Contrast.AllValue = v);
        KeepColorValue(ContrastR, (c, v) => c.Contrast.RValue = v);
        KeepColorValue(ContrastG, (c, v) => c.Contrast.GValue = v);
        KeepColorValue(ContrastB, (c, v) => c.Contrast.BValue = v);

        // The backing field is set directly so that building the item does not write the mode back
        // to the card. With no HDR10+ property the index is -1, meaning no selection. Otherwise
        // the index is the enum's integer value, which lines up with the Auto, On, Off order of
        // Hdr10PlusModeItems.
        _hdr10PlusModeSelectedIndex = Hdr10PlusMode is null ? -1 : (int)Hdr10PlusMode.Value;
        PropertyInit();
    }

    public DisplayViewModel Context { get; }
    public IServiceProvider Services { get; }
    public IGraphicsAdapter GraphicsAdapter { get; }
    public IGraphicsDisplay GraphicsDisplay { get; }
    public int DisplayIndex { get; }
    public string DeviceName { get; }
    public bool IsIntelDisplay { get; }
    /// <summary>Read from the card each time: combining displays changes it.</summary>
    public bool IsDisplayCombined => GraphicsDisplay.IsDisplayCombined;
    public DeviceComponentId GfxDeviceId { get; }
    public string GfxDeviceName { get; }
    public LightSensorState LightSensorState { get; }
    public IUserSettings<AllDisplaysUserSettingsData> AllDisplaysUserSettings { get; }

    /// <summary>The settings kept for this display (the instance stored in the display settings).</summary>
    public DisplayUserSettingsData CurrentSettings { get; }

    private IResources Resources => Services.Resources;
    private ITelemetry Telemetry => Services.Telemetry;
    private ILogger<DisplayItemViewModel> Logger => Services.GetLogger<DisplayItemViewModel>();

    /// <summary>Only the card's own displays take settings.</summary>
    public bool IsDisplayWritable => IsIntelDisplay;

    /// <summary>
    /// True only when the information group has this property and its value is the boolean true. A
    /// missing property or any other value gives false.
    /// </summary>
    public bool IsCombineDisplaySupported
        => GraphicsDisplay.Information.GetNullableProperty(DevicePropertyId.DisplayInfo_IsCombineDisplaySupported)?.Value is true;

    private bool _isDisplaySelected;
    public bool IsDisplaySelected
    {
        get => _isDisplaySelected;
        set => SetProperty(ref _isDisplaySelected, value);
    }

    #region General: HDR10+ and scaling

    public GraphicsWritablePropertyViewModel<DisplayConstants.UIHdr10Plus>? Hdr10PlusMode { get; }
    public GraphicsWritablePropertyViewModel<DisplayConstants.UIScalingType>? ScalingTypeProperty { get; }

    /// <summary>The card offers no retro scaling property, so retro scaling is never listed.</summary>
    public GraphicsWritablePropertyViewModel<int>? RetroScalingProperty { get; }

    /// <summary>The HDR10+ modes to choose from, in <see cref="DisplayConstants.UIHdr10Plus"/> order.</summary>
    public IReadOnlyList<string> Hdr10PlusModeItems
        => [Resources.GetString(TranslationIds.General_Auto_Text), Resources.GetString(TranslationIds.General_On_Text), Resources.GetString(TranslationIds.General_Off_Text)];

    private int _hdr10PlusModeSelectedIndex;
    /// <summary>The HDR10+ mode (<see cref="DisplayConstants.UIHdr10Plus"/> order); a change is applied to the card.</summary>
    public int Hdr10PlusModeSelectedIndex
    {
        get => _hdr10PlusModeSelectedIndex;
        set
        {
            // An equal value returns before the changing hook, so picking the same item again
            // neither notifies nor writes to the card.
            if (_hdr10PlusModeSelectedIndex == value)
            {
                return;
            }

            // The changing hook receives the old and new index before the field is updated.
            OnHdr10PlusModeSelectedIndexChanging(_hdr10PlusModeSelectedIndex, value);
            SetProperty(ref _hdr10PlusModeSelectedIndex, value);
            // A suppressed assignment, such as a rollback or a refresh after reset, stops here, so
            // it is never applied to the card.
            if (!_hdr10PlusModeSelectedIndexSuppressionObject.IsSuppressed)
            {
                OnHdr10PlusModeSelectedIndexChanged(value);
            }
        }
    }

    /// <summary>
    /// Writes the chosen HDR10+ mode; when the card refuses it, the previous selection comes back
    /// without being applied again.
    /// </summary>
    private Task ApplyHdr10PlusSelectionAsync(int previousIndex, int selectedIndex)
    {
        try
        {
            // Needs Hdr10PlusMode to be non-null. The index is cast straight to the enum, so list
            // positions must match the UIHdr10Plus values.
            Hdr10PlusMode!.Value = (DisplayConstants.UIHdr10Plus)selectedIndex;
        }
        catch (Exception e)
        {
            Logger.LogError($"HDR10+ mode {selectedIndex} not applied: {e.Message}");
            // Restoring the old index under suppression updates the selection without a second
            // apply, which would otherwise write the previous mode to the card.
            WriteHdr10PlusModeSelectedIndexSuppressed(() => Hdr10PlusModeSelectedIndex = previousIndex);
        }

        // The work finishes synchronously, so an already completed task is returned.
        return Task.CompletedTask;
    }

    /// <summary>
    /// True only when there is a scaling type property and a supported-flags property whose value
    /// converts to a non-zero unsigned number. For example, flags 0 hide scaling and flags 5 show
    /// it.
    /// </summary>
    public bool IsScalingSupported => ScalingTypeProperty is not null
        && GraphicsDisplay.General.GetNullableProperty(DevicePropertyId.DisplayGeneral_ScalingTypeSupportedFlags) is { } flags
        && Convert.ToUInt32(flags.Value) != 0;

    public bool IsRetroScalingSupported => RetroScalingProperty?.IsSupported == true;

    /// <summary>1 while the display keeps its own scaling; kept in the display settings.</summary>
    public int IdentityScaling
    {
        get => CurrentSettings.Scaling.IdentityScaling;
        // Goes through ModifyCurrentSettings, which updates the store and raises a change for
        // every property.
        set => ModifyCurrentSettings(s => s.Scaling.IdentityScaling = value);
    }

    public bool IsRetroScalingEnabled
    {
        get => CurrentSettings.Scaling.RetroScaling;
        set => ModifyCurrentSettings(s => s.Scaling.RetroScaling = value);
    }

    /// <summary>The scaling the display runs: display scaling while the identity flag is kept, else the card's type.</summary>
    public DisplayConstants.UIScalingType InterpretedScalingMode
        => getInterpretedScalingMode() ? DisplayConstants.UIScalingType.MaintainDisplayScaling : ScalingTypeProperty?.TypedValue ?? default;

    private IReadOnlyList<ScalingModeItemRecord>? _scalingModeItems;
    /// <summary>
    /// Built on first read and then cached. ResetGeneralSettings clears the cache so the next read
    /// rebuilds it, and UpdateScalingModeSelectedIndex replaces it.
    /// </summary>
    public IReadOnlyList<ScalingModeItemRecord> ScalingModeItems => _scalingModeItems ??= [.. loadScalingModeOptions()];

    /// <summary>
    /// -1 means no mode is chosen. ResetGeneralSettings sets the field back to -1 directly so that
    /// the next selection counts as a change.
    /// </summary>
    private int _scalingModeSelectedIndex = -1;
    /// <summary>Choosing a scaling mode lists its methods and selects the one the display runs.</summary>
    public int ScalingModeSelectedIndex
    {
        get => _scalingModeSelectedIndex;
        set
        {
            // SetProperty returns false for an unchanged value, so choosing the same mode again
            // does not rebuild the method list.
            if (!SetProperty(ref _scalingModeSelectedIndex, value))
            {
                return;
            }

            var selected = -1;
            // The loader builds the method list for the chosen mode and may set selected to a
            // position in it; otherwise selected stays -1.
            ScalingMethodItems = loadScalingMethodOptions(value, ref selected);
            OnPropertyChanged(nameof(ScalingMethodItems));
            // Clearing the backing field first turns the next assignment into a change even when
            // the position is the same. For example, old and new position 0 would otherwise be
            // skipped by SetProperty, and the method of the new list would never be applied.
            _scalingMethodSelectedIndex = -1;
            ScalingMethodSelectedIndex = selected;
        }
    }

    public ObservableCollection<ScalingMethodItemRecord> ScalingMethodItems { get; private set; } = [];

    private int _scalingMethodSelectedIndex = -1;
    /// <summary>Choosing a method writes its scaling type to the card and keeps it in the display settings.</summary>
    public int ScalingMethodSelectedIndex
    {
        get => _scalingMethodSelectedIndex;
        set
        {
            // An out-of-range position, including -1, finds no method, so the setter stops once
            // the index is stored.
            if (!SetProperty(ref _scalingMethodSelectedIndex, value) || ScalingMethodItems.ElementAtOrDefault(value) is not { } method)
            {
                return;
            }

            // The GPU and display scaling methods map to a card scaling type. Any other method
            // type gives null.
            DisplayConstants.UIScalingType? type = method.MethodType switch
            {
                ScalingTypeGpuItem.Centered => DisplayConstants.UIScalingType.Centered,
                ScalingTypeGpuItem.Stretch => DisplayConstants.UIScalingType.Strectched,
                ScalingTypeGpuItem.PreserveAspectRatio => DisplayConstants.UIScalingType.MaintainAspectRatio,
                ScalingTypeDisplayItem.MaintainDisplayScaling => DisplayConstants.UIScalingType.MaintainDisplayScaling,
                ScalingTypeDisplayItem.Custom => DisplayConstants.UIScalingType.CustomScaling,
                _ => null,
            };
            if (type is null)
            {
                // A method with no card scaling type is written to the retro scaling property as
                // its integer value. The null-conditional assignment skips this when there is no
                // retro scaling property.
                RetroScalingProperty?.Value = (int)method.MethodType;
                return;
            }

            // Display scaling is recorded as identity flag 1 and every other type clears it to 0.
            // InterpretedScalingMode reads this flag.
            IdentityScaling = type == DisplayConstants.UIScalingType.MaintainDisplayScaling ? 1 : 0;
            // The card is written only when the type differs. ScalingTypeProperty must be non-null
            // on this path.
            if (ScalingTypeProperty!.TypedValue != type)
            {
                ScalingTypeProperty.Value = type.Value;
            }

            ModifyCurrentSettings(s => s.Scaling.ScalingType = type.Value);
        }
    }

    /// <summary>Selects the mode of the scaling the display runs (retro, display or GPU scaling).</summary>
    private void UpdateScalingModeSelectedIndex(List<ScalingModeItemRecord> items)
    {
        // Retro scaling takes precedence. The maintain and custom types both count as display
        // scaling, and any other type counts as GPU scaling. For example, retro off with Centered
        // gives GpuScaling.
        var mode = IsRetroScalingEnabled ? ScalingModeItem.RetroScaling
            : InterpretedScalingMode is DisplayConstants.UIScalingType.MaintainDisplayScaling or DisplayConstants.UIScalingType.CustomScaling ? ScalingModeItem.DisplayScaling
            : ScalingModeItem.GpuScaling;
        var index = items.FindIndex(x => x.Mode == mode);
        // Storing the list before the setter runs keeps ScalingModeItems and the selected position
        // on the same list.
        _scalingModeItems = items;
        // A mode missing from the list selects the first item rather than -1.
        ScalingModeSelectedIndex = index < 0 ? 0 : index;
    }

    public string ResetGeneralSettingsText => Resources.GetString(TranslationIds.Display_ButtonsMenu_ResetSettings_Label);

    [RelayCommand]
    private void ResetGeneralSettings()
    {
        // Displays the card does not drive are left untouched.
        if (!IsDisplayWritable)
        {
            return;
        }

        // The card is reset first and the stored settings second. The wrappers are refreshed
        // afterwards so that they show the card's reset values.
        GraphicsDisplay.General.ResetAllProperties();
        AllDisplaysUserSettings.ModifyData(ResetGeneralUserSettings);
        // The ?. skips the scaling reset when the store has no entry for this adapter and display.
        AllDisplaysUserSettings.ModifyData(x => x.GetDisplayUserSettingsData(GraphicsAdapter.PersistentId, GraphicsDisplay.Id)?.Scaling.Reset());
        ScalingTypeProperty?.Refresh();
        Hdr10PlusMode?.Refresh();
        // Set under suppression so that the refreshed mode updates the selection without being
        // written back to the card.
        WriteHdr10PlusModeSelectedIndexSuppressed(() => Hdr10PlusModeSelectedIndex = Hdr10PlusMode is null ? -1 : (int)Hdr10PlusMode.Value);
        // Dropping the cached list and index makes the next read of ScalingModeItems rebuild it,
        // and the next selection counts as a change.
        _scalingModeItems = null;
        _scalingModeSelectedIndex = -1;
        OnPropertyChanged(nameof(ScalingModeItems));
    }

    #endregion

    #region Colour

    public GraphicsWritablePropertyViewModel<double>? BrightnessAll { get; }
    public GraphicsWritablePropertyViewModel<double>? BrightnessR { get; }
    public GraphicsWritablePropertyViewModel<double>? BrightnessG { get; }
    public GraphicsWritablePropertyViewModel<double>? BrightnessB { get; }
    public GraphicsWritablePropertyViewModel<double>? ContrastAll { get; }
    public GraphicsWritablePropertyViewModel<double>? ContrastR { get; }
    public GraphicsWritablePropertyViewModel<double>? ContrastG { get; }
    public GraphicsWritablePropertyViewModel<double>? ContrastB { get; }
    private IDeviceProperty? ColorDepth { get; }
    private IDeviceProperty? PixelFormat { get; }

    /// <summary>Simple mode sets all channels at once, advanced mode each of red, green and blue.</summary>
    public DisplayConstants.ColorMode BrightnessMode
    {
        // Relies on CurrentSettings.Color being present; a null colour block throws a null
        // reference exception here.
        get => CurrentSettings.Color!.Brightness.Mode;
        set
        {
            if (BrightnessMode == value)
            {
                return;
            }

            // The mode is changed inside ModifyData so that the store records it. The change
            // events then make bindings re-read the mode and the simple flag.
            AllDisplaysUserSettings.ModifyData(_ => setBrightnessMode(CurrentSettings.Color!, value));
            OnPropertyChanged();
            OnPropertyChanged(nameof(IsBrightnessModeSimple));
            OnBrightnessModeChanged(value);
        }
    }

    public bool IsBrightnessModeSimple => BrightnessMode == DisplayConstants.ColorMode.Simple;

    public DisplayConstants.ColorMode ContrastMode
    {
        get => CurrentSettings.Color!.Contrast.Mode;
        set
        {
            if (ContrastMode == value)
            {
                return;
            }

            // Follows the same steps as BrightnessMode, but for the contrast channels.
            AllDisplaysUserSettings.ModifyData(_ => setContrastMode(CurrentSettings.Color!, value));
            OnPropertyChanged();
            OnPropertyChanged(nameof(IsContrastModeSimple));
            OnContrastModeChanged(value);
        }
    }

    public bool IsContrastModeSimple => ContrastMode == DisplayConstants.ColorMode.Simple;

    public bool IsColorDepthSupported => ColorDepth?.IsSupported == true;
    public bool IsPixelFormatSupported => PixelFormat?.IsSupported == true;

    /// <summary>
    /// A new list of translated strings is built on each read.
    /// </summary>
    public IReadOnlyList<string> ColorDepthItems => [.. loadColorDepthOptions().Select(id => Resources.GetString(id))];
    public IReadOnlyList<string> PixelFormatItems => [.. loadPixelFormatOptions().Select(id => Resources.GetString(id))];

    /// <summary>The colour depth the display runs, as its place in <see cref="ColorDepthItems"/>.</summary>
    public int ColorDepthSelectedIndex
    {
        get
        {
            // Loads the options first so that the position map is filled before it is searched.
            loadColorDepthOptions();
            return SelectedIndex(_colorDepthUIIndexItems, ColorDepth);
        }
        set
        {
            // A position with no entry, or a missing or read-only property, changes nothing on the
            // card or in the settings. Only a successful write is stored.
            if (_colorDepthUIIndexItems.TryGetValue(value, out var depth) && WriteIfWritable(ColorDepth, depth))
            {
                ModifyCurrentSettings(s => s.Color!.ColorDepth = depth);
            }
        }
    }

    /// <summary>The pixel format the display runs, as its place in <see cref="PixelFormatItems"/>.</summary>
    public int PixelFormatSelectedIndex
    {
        get
        {
            loadPixelFormatOptions();
            return SelectedIndex(_pixelFormatUIIndexItems, PixelFormat);
        }
        set
        {
            // Uses the same rule as colour depth: the settings are updated only after the value
            // has been written to the card.
            if (_pixelFormatUIIndexItems.TryGetValue(value, out var format) && WriteIfWritable(PixelFormat, format))
            {
                ModifyCurrentSettings(s => s.Color!.PixelFormat = format);
            }
        }
    }

    public string ResetColorSettingsText => Resources.GetString(TranslationIds.Display_ResetColorTitle_Text);

    [RelayCommand]
    private void ResetColorSettings()
    {
        if (!IsDisplayWritable)
        {
            return;
        }

        // The card is reset before the stored colour settings are cleared and the wrappers
        // refreshed.
        GraphicsDisplay.Color.ResetAllProperties();
        AllDisplaysUserSettings.ModifyData(ClearDisplayColorUserSettings);
        // Refreshes every wrapper that exists; missing ones are skipped by ?.
        new[] { BrightnessAll, BrightnessR, BrightnessG, BrightnessB, ContrastAll, ContrastR, ContrastG, ContrastB }.ForEach(p => p?.Refresh());
        // Only change events are raised here; the getters then read the modes from the cleared
        // settings.
        OnPropertyChanged(nameof(BrightnessMode));
        OnPropertyChanged(nameof(ContrastMode));
        OnPropertyChanged(nameof(IsBrightnessModeSimple));
        OnPropertyChanged(nameof(IsContrastModeSimple));
    }

    private void WriteDisplayColorTelemetry(TelemetryEvent evt, DisplayUserSettingsData.DisplayColorChannels channels)
        => Telemetry.Write(evt, TelemetryStatus.Set, channels.Mode, ("Name", DeviceName), ("index", DisplayIndex));

    #endregion

    #region Power saving

    /// <summary>
    /// Needs both an available light sensor and a supported LACE info property on the display.
    /// </summary>
    public bool IsLaceSupported => LightSensorState.IsLightSensorAvailable
        && GraphicsDisplay.PowerSaving.GetNullableProperty(DevicePropertyId.DisplayPower_LaceInfo)?.IsSupported == true;

    #endregion

    #region Combined display

    /// <summary>
    /// Stays null unless InitCombinedDisplay finds that the display is combined and has a combine
    /// group.
    /// </summary>
    public GraphicsWritablePropertyViewModel<DisplayConstants.CombinedDisplayArrangement>? DisplayArrangement { get; private set; }

    public bool SquareArrangementSupported { get; private set; }

    public IReadOnlyList<string> DisplayArrangementItems
        => DisplayArrangement is null ? [] : [.. loadDisplayArrangementOptions().Select(id => Resources.GetString(id))];

    private int _displayArrangementSelectedIndex = -1;
    public int DisplayArrangementSelectedIndex
    {
        get => _displayArrangementSelectedIndex;
        set => SetProperty(ref _displayArrangementSelectedIndex, value);
    }

    private void InitCombinedDisplay()
    {
        // Only a display that is already combined and has a combine group gets these values.
        // Otherwise both keep their defaults, null and false.
        if (!IsDisplayCombined || GraphicsDisplay.PropertyGroups.GetNullablePropertyGroup(DevicePropertyGroupId.DisplayCombine) is not { } combine)
        {
            return;
        }

        DisplayArrangement = Writable<DisplayConstants.CombinedDisplayArrangement>(combine, DevicePropertyId.DisplayCombine_DisplayArrangement);
        SquareArrangementSupported = combine.GetNullableProperty(DevicePropertyId.DisplayCombine_DisplaySquareArrangementSupported)?.Value is true;
    }

    private void SetDisplayArrangementSelectedIndexOnUI(int arrangement)
        => DisplayArrangementSelectedIndex = _displayArrangementUIIndexItems.FirstOrDefault(x => (int)x.Value == arrangement, new(-1, default)).Key;

    /// <summary>
    /// Whether the displays can make one combined display with this one: all on this adapter,
    /// each offering combining, none combined already and none twice.
    /// </summary>
    public bool ValidateCombineDisplaySupport(IReadOnlyList<DisplayItemViewModel> selectedDisplays)
        => selectedDisplays.Contains(this)
        && selectedDisplays.Distinct().Count() == selectedDisplays.Count
        && selectedDisplays.All(d => d.GfxDeviceId == GfxDeviceId && d.IsCombineDisplaySupported && !d.IsDisplayCombined);

    #endregion

    private GraphicsWritablePropertyViewModel<T>? Writable<T>(IDevicePropertyGroup? group, DevicePropertyId id)
        => group?.GetNullableWritableProperty(id) is { } property ? new GraphicsWritablePropertyViewModel<T>(Services, property) : null;

    private void ModifyCurrentSettings(Action<DisplayUserSettingsData> action)
    {
        // The argument of ModifyData is ignored. The action edits CurrentSettings, the instance
        // held by the store, so the store sees the change.
        AllDisplaysUserSettings.ModifyData(_ => action(CurrentSettings));
        // An empty property name tells bindings that any property may have changed.
        OnPropertyChanged(string.Empty);
    }

    /// <summary>Keeps a colour value in the display settings each time it changes.</summary>
    private void KeepColorValue(GraphicsWritablePropertyViewModel<double>? property, Action<DisplayUserSettingsData.DisplayColorSettings, double> keep)
    {
        if (property is null)
        {
            return;
        }

        PropertyChangedEventHandler handler = (_, e) =>
        {
            // Only changes to Value are copied into the settings; other notifications from the
            // wrapper are ignored.
            if (e.PropertyName == nameof(property.Value))
            {
                AllDisplaysUserSettings.ModifyData(_ => keep(CurrentSettings.Color!, property.Value));
            }
        };
        property.PropertyChanged += handler;
        // The removal closure captures the same handler instance, so disposing it detaches exactly
        // this subscription.
        _propertySubscriptions.Add(System.Reactive.Disposables.Disposable.Create(() => property.PropertyChanged -= handler));
    }

    private static int SelectedIndex<T>(Dictionary<int, T> items, IDeviceProperty? property) where T : struct, Enum
    {
        if (property?.Value is not { } value)
        {
            return -1;
        }

        // The raw value is converted to the enum and matched by value. No match, or a missing
        // property or null value, gives -1.
        var current = (T)Enum.ToObject(typeof(T), value);
        return items.FirstOrDefault(x => x.Value.Equals(current), new(-1, default)).Key;
    }

    private static bool WriteIfWritable(IDeviceProperty? property, object value)
    {
        // A missing, non-writable or read-only property returns false without writing.
        if (property is not IDeviceWritableProperty { IsReadOnly: false } writable)
        {
            return false;
        }

        writable.Value = value;
        return true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // The colour handlers are removed only on managed disposal.
            _propertySubscriptions.Dispose();
        }

        base.Dispose(disposing);
    }
}
