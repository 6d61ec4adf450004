/*
 * Acts as the view model for one display on one graphics adapter. It finds or creates the saved
 * user settings for that display, keyed by the adapter persistent id and the display id. It
 * applies HDR10+ selection changes, keeps the R, G and B brightness and contrast values in step
 * with the combined value when the color mode changes, and writes telemetry. Each option loader
 * builds a list of text entries for a combo box and refills a dictionary from UI index to device
 * enum, so a selected index maps back to a device value. Scaling is loaded in two steps, first the
 * modes and then the methods for the chosen mode, and loading methods also adjusts IdentityScaling
 * and IsRetroScalingEnabled.
 */
using CommunityToolkit.Mvvm.Input;
using ZALSAREL.App.Extensions.Common;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Logging;
using ZALSAREL.Settings;
using ZALSAREL.Resources;
using System.Collections.ObjectModel;
using System.Reactive;
using System.Reactive.Linq;
using ZALSAREL.App;


namespace ZALSAREL.App.Extensions.Display;

public sealed partial class DisplayItemViewModel : BaseViewModel
{
    /// <summary>
    /// Wraps the action in the Suppress call of _hdr10PlusModeSelectedIndexSuppressionObject; the
    /// property below sends its setter through here, so code-driven writes take the same path as
    /// explicit calls.
    /// </summary>
    public void WriteHdr10PlusModeSelectedIndexSuppressed(Action action) => _hdr10PlusModeSelectedIndexSuppressionObject.Suppress(action);

    /// <summary>
    /// Reads Hdr10PlusModeSelectedIndex directly, but writes it only inside
    /// WriteHdr10PlusModeSelectedIndexSuppressed.
    /// </summary>
    public int Hdr10PlusModeSelectedIndexSuppressed
    {
        get => Hdr10PlusModeSelectedIndex;
        set => WriteHdr10PlusModeSelectedIndexSuppressed(() => Hdr10PlusModeSelectedIndex = value);
    }

    /// <summary>
    /// Saves the old index before the change lands, so OnHdr10PlusModeSelectedIndexChanged can pass
    /// both indexes on; for example, going from 0 to 2 stores 0 here first.
    /// </summary>
    private void OnHdr10PlusModeSelectedIndexChanging(int oldValue, int newValue) => _hdr10PlusPrevIndex = oldValue;

    private void OnHdr10PlusModeSelectedIndexChanged(int value)
    {
        // A read-only display, or a missing or unsupported HDR10+ mode, leaves the new index on
        // screen with nothing applied.
        if (!IsDisplayWritable || Hdr10PlusMode is null || !(Hdr10PlusMode?.IsSupported ?? false))
        {
            return;
        }

        // Passes the previous index saved in OnHdr10PlusModeSelectedIndexChanging together with
        // the new one.
        this.ApplyHdr10PlusSelectionAsync(_hdr10PlusPrevIndex, value);
    }

    /// <summary>
    /// Returns the entry under (adapter persistent id, display id). If there is none, it reuses an
    /// entry saved under adapter id 0, or else a new one, and stores it under the real adapter id
    /// so the next call finds it at once. Example: adapter 5, display 3, with only (0, 3) present;
    /// that same object is stored at (5, 3) and returned, and (0, 3) stays where it is.
    /// </summary>
    private DisplayUserSettingsData getCurrentDisplayUserSettings()
    {
        var adapterId = GraphicsAdapter.PersistentId;
        var displayId = GraphicsDisplay.Id;

        // First determine settings for this particular display from the system store
        var currentSettings = AllDisplaysUserSettings.Data.GetDisplayUserSettingsData(adapterId, displayId);
        if (currentSettings != null)
        {
            return currentSettings;
        }

        // It is possible that the settings were saved in user store prior to system information availability.
        // If this is the case copy those settings to the system store and proceed.
        var unknownAdapterSettings = adapterId != 0 ? AllDisplaysUserSettings.Data.GetDisplayUserSettingsData(0, displayId) : null;
        currentSettings = unknownAdapterSettings ?? new DisplayUserSettingsData();

        // Creates the adapter bucket only if it is absent; the display is assigned by key, so
        // repeated calls overwrite the entry rather than add another.
        AllDisplaysUserSettings.ModifyData(x =>
        {
            if (!x.AllDisplaysSettings.TryGetValue(adapterId, out var current))
            {
                current = new DisplayAdapterUserSettingsData();
                x.AllDisplaysSettings[adapterId] = current;
            }

            current.Displays[displayId] = currentSettings;
        });

        return currentSettings;
    }

    private void PropertyInit()
    {
        InitCombinedDisplay();

        // The subscription is kept in _propertySubscriptions, and it raises IsLaceSupported each
        // time IsLightSensorAvailable changes, so bindings read that property again.
        _propertySubscriptions.Add(LightSensorState.AsPropertyChangedObservable().ForProperty<bool>(nameof(LightSensorState.IsLightSensorAvailable)).Subscribe(_ => OnPropertyChanged(nameof(IsLaceSupported))));
    }

    /// <summary>
    /// Writes the mode into settings before any null check, so the mode is stored even when the
    /// sliders are missing. Both branches end with R, G and B equal to BrightnessAll. Simple mode
    /// first refreshes BrightnessAll and skips any missing channel, while advanced mode needs all
    /// three channels or changes none of them.
    /// </summary>
    private void setBrightnessMode(DisplayUserSettingsData.DisplayColorSettings settings, DisplayConstants.ColorMode value)
    {
        if (!IsDisplayWritable)
        {
            return;
        }

        // Setting the mode here, before the slider values below, keeps the stored mode and the
        // slider values from the same call.
        settings.Brightness.Mode = value;
        if (BrightnessAll is null)
        {
            Logger.LogError("BrightnessAll is null");
            return;
        }

        // Simple mode takes a refreshed combined value and copies it into each channel that
        // exists.
        if (IsBrightnessModeSimple)
        {
            BrightnessAll.RefreshValue(true);
            if (BrightnessR is not null)
            {
                BrightnessR.Value = BrightnessAll.Value;
            }

            if (BrightnessG is not null)
            {
                BrightnessG.Value = BrightnessAll.Value;
            }

            if (BrightnessB is not null)
            {
                BrightnessB.Value = BrightnessAll.Value;
            }
            return;
        }

        // Advanced mode -> RGB values sync with BrightnessAll
        if (BrightnessR is null || BrightnessG is null || BrightnessB is null)
        {
            Logger.LogError("One of the Brightness properties is null");
            return;
        }

        BrightnessR.Value = BrightnessAll.Value;
        BrightnessG.Value = BrightnessAll.Value;
        BrightnessB.Value = BrightnessAll.Value;
    }

    /// <summary>
    /// The new value is ignored; the telemetry reports the Brightness settings from
    /// CurrentSettings, which hold the mode that setBrightnessMode just stored.
    /// </summary>
    private void OnBrightnessModeChanged(DisplayConstants.ColorMode _)
    {
        WriteDisplayColorTelemetry(DevicePropertyId.DisplayColor_BrightnessMode.GetTelemetryEvent(), CurrentSettings.Color.Brightness);
    }

    /// <summary>
    /// Same steps as setBrightnessMode, applied to the contrast settings and the ContrastAll,
    /// ContrastR, ContrastG and ContrastB properties.
    /// </summary>
    private void setContrastMode(DisplayUserSettingsData.DisplayColorSettings settings, DisplayConstants.ColorMode value)
    {
        if (!IsDisplayWritable)
        {
            return;
        }

        // As with brightness, the mode is stored before the null checks on the contrast sliders.
        settings.Contrast.Mode = value;
        if (ContrastAll is null)
        {
            Logger.LogError("ContrastAll is null");
            return;
        }

        // Simple mode -> RGB values sync with ContrastAll
        if (IsContrastModeSimple)
        {
            ContrastAll.RefreshValue(true);
            if (ContrastR is not null)
            {
                ContrastR.Value = ContrastAll.Value;
            }

            if (ContrastG is not null)
            {
                ContrastG.Value = ContrastAll.Value;
            }

            if (ContrastB is not null)
            {
                ContrastB.Value = ContrastAll.Value;
            }
            return;
        }

        // Advanced mode -> RGB values sync with ContrastAll
        if (ContrastR is null || ContrastG is null || ContrastB is null)
        {
            Logger.LogError("One of the Contrast properties is null");
            return;
        }

        ContrastR.Value = ContrastAll.Value;
        ContrastG.Value = ContrastAll.Value;
        ContrastB.Value = ContrastAll.Value;
    }

    /// <summary>
    /// Reports the stored Contrast settings from CurrentSettings rather than the value argument.
    /// </summary>
    private void OnContrastModeChanged(DisplayConstants.ColorMode value)
    {
        WriteDisplayColorTelemetry(DevicePropertyId.DisplayColor_ContrastMode.GetTelemetryEvent(), CurrentSettings.Color.Contrast);
    }

    /// <summary>
    /// Rebuilds _colorDepthUIIndexItems from empty. The index grows only for entries that are
    /// added, so UI indexes stay contiguous. Example: flags Col888 | Col101010 give the list [8
    /// bpc, 10 bpc] and the map {0: 8 Bpc, 1: 10 Bpc}.
    /// </summary>
    private IEnumerable<TranslationIds> loadColorDepthOptions()
    {
        var colorDepthUIIndex = 0;
        _colorDepthUIIndexItems.Clear();
        // The device is not queried when IsColorDepthSupported is false; the flags are then zero,
        // which leads to the not-supported branch.
        var supportedColorDepth = IsColorDepthSupported ? GraphicsDisplay.Color.GetProperty(DevicePropertyId.DisplayColor_ColorDepthSupportedFlags).ValueAs<DisplayConstants.ColorDepthFlags>() : 0;
        var resourceItems = new List<TranslationIds>();

        // If there is no color depth support then block comboxbox
        if (supportedColorDepth.Equals((DisplayConstants.ColorDepthFlags)0))
        {
            // In this case the list holds the single not-supported text and the index map stays
            // empty.
            resourceItems.Add(TranslationIds.General_NotSupported_Text);
            return resourceItems;
        }


        addColorDepthHelper(TranslationIds.Display_ColorDepth_BPC6_Text, DisplayConstants.ColorDepthFlags.Col667,
            DisplayConstants.UIColorDepth.ColorDepth6Bpc, ref resourceItems);
        addColorDepthHelper(TranslationIds.Display_ColorDepth_BPC8_Text, DisplayConstants.ColorDepthFlags.Col888,
            DisplayConstants.UIColorDepth.ColorDepth8Bpc, ref resourceItems);
        addColorDepthHelper(TranslationIds.Display_ColorDepth_BPC10_Text, DisplayConstants.ColorDepthFlags.Col101010,
            DisplayConstants.UIColorDepth.ColorDepth10Bpc, ref resourceItems);
        addColorDepthHelper(TranslationIds.Display_ColorDepth_BPC12_Text, DisplayConstants.ColorDepthFlags.Col121212,
            DisplayConstants.UIColorDepth.ColorDepth12Bpc, ref resourceItems);

        return resourceItems;

        // Captures colorDepthUIIndex and supportedColorDepth from the enclosing method, so the
        // order of the calls above (6, 8, 10, 12 bpc) sets both the list order and the indexes.
        void addColorDepthHelper(TranslationIds content, DisplayConstants.ColorDepthFlags supportedBit, DisplayConstants.UIColorDepth UIColorDepth, ref List<TranslationIds> resourceItems)
        {
            if (!supportedColorDepth.HasFlag(supportedBit))
            {
                return;
            }

            resourceItems.Add(content);
            _colorDepthUIIndexItems.Add(colorDepthUIIndex++, UIColorDepth);
        }
    }

    /// <summary>
    /// Uses the same pattern as loadColorDepthOptions, except that the flags are read only when
    /// IsPixelFormatSupported is true. If they are zero while supported, the list comes back empty
    /// rather than holding the not-supported text.
    /// </summary>
    private IEnumerable<TranslationIds> loadPixelFormatOptions()
    {
        var pixelFormatUIIndex = 0;
        _pixelFormatUIIndexItems.Clear();
        var resourceItems = new List<TranslationIds>();
        if (!IsPixelFormatSupported)
        {
            resourceItems.Add(TranslationIds.General_NotSupported_Text);
            return resourceItems;
        }

        // List order follows the call order below: RGB, RGB 420, YCbCr 444, YCbCr 420; only the
        // flagged formats are added.
        var supportedPixelFormat = GraphicsDisplay.Color.GetProperty(DevicePropertyId.DisplayColor_PixelFormatSupportedFlags).ValueAs<DisplayConstants.PixelFormatFlags>();
        addPixelFormatHelper(TranslationIds.Display_PixelFormat_RGB_Text, DisplayConstants.PixelFormatFlags.Pixel_RGB,
            DisplayConstants.UIPixelFormat.PixelRGB, ref resourceItems, ref supportedPixelFormat);
        addPixelFormatHelper(TranslationIds.Display_PixelFormat_RGB_420_Text, DisplayConstants.PixelFormatFlags.Pixel_RGB_420,
            DisplayConstants.UIPixelFormat.PixelRGB420, ref resourceItems, ref supportedPixelFormat);
        addPixelFormatHelper(TranslationIds.Display_PixelFormat_YCBCR_444_Text, DisplayConstants.PixelFormatFlags.Pixel_YCbCr444,
            DisplayConstants.UIPixelFormat.PixelYCbCr444, ref resourceItems, ref supportedPixelFormat);
        addPixelFormatHelper(TranslationIds.Display_PixelFormat_YCBCR_420_Text, DisplayConstants.PixelFormatFlags.Pixel_YCbCr_420,
            DisplayConstants.UIPixelFormat.PixelYCbCr420, ref resourceItems, ref supportedPixelFormat);


        return resourceItems;

        // Increments the captured pixelFormatUIIndex, so each added format takes the next free UI
        // index.
        void addPixelFormatHelper(TranslationIds content, DisplayConstants.PixelFormatFlags supportedBit, DisplayConstants.UIPixelFormat UIPixelFormat, ref List<TranslationIds> resourceItems, ref DisplayConstants.PixelFormatFlags supportedPixelFormat)
        {
            if (!supportedPixelFormat.HasFlag(supportedBit))
            {
                return;
            }

            resourceItems.Add(content);
            _pixelFormatUIIndexItems.Add(pixelFormatUIIndex++, UIPixelFormat);
        }
    }

    /// <summary>
    /// Resets only the Color part of this display's entry in the given data; it does nothing when
    /// there is no entry for this adapter and display.
    /// </summary>
    private void ClearDisplayColorUserSettings(AllDisplaysUserSettingsData x)
    {
        var displaySettings = x.GetDisplayUserSettingsData(GraphicsAdapter.PersistentId, GraphicsDisplay.Id);
        displaySettings?.Color!.Reset();

        return;
    }

    /// <summary>
    /// Returns true only if all six fields are exactly equal. The stored positions include the
    /// bezel and are compared with the child's PosX and PosY. Example: same id and size but a
    /// different flipped flag gives false.
    /// </summary>
    internal static bool IsSettingsMatchingCurrentDisplay(DisplayConstants.UICombinedDisplayChildInfo child, CombinedDisplayChildSettings settings)
    {
        var matchId = settings.DisplayId == child.Id;
        var matchFlip = settings.DisplayFlippedFlag == child.IsFlipped;
        var matchWidth = settings.DisplayWidth == child.Width;        
        var matchHeight = settings.DisplayHeight == child.Height;
        var matchPosX = settings.PosXWithBezel == child.PosX;
        var matchPosY = settings.PosYWithBezel == child.PosY;
        var matchAll = matchId && matchFlip && matchWidth && matchHeight && matchPosX && matchPosY;
        return matchAll;
    }

    /// <summary>
    /// Clone and Extended are always added, at indexes 0 and 1; Square takes index 2 only when
    /// SquareArrangementSupported is true.
    /// </summary>
    private IEnumerable<TranslationIds> loadDisplayArrangementOptions()
    {
        var displayArrangementUIIndex = 0;
        _displayArrangementUIIndexItems.Clear();
        var resourceItems = new List<TranslationIds>();

        // These UI items will be always be present for combined displays.
        addDisplayArrangementHelper(TranslationIds.Display_CloneDisplays_Text, true, DisplayConstants.CombinedDisplayArrangement.Clone, ref resourceItems);
        addDisplayArrangementHelper(TranslationIds.Display_CombinedDisplay_Mode_Extended_Text, true, DisplayConstants.CombinedDisplayArrangement.Extended, ref resourceItems);
        addDisplayArrangementHelper(TranslationIds.Display_CombinedDisplay_Mode_Square_Text, SquareArrangementSupported, DisplayConstants.CombinedDisplayArrangement.Square, ref resourceItems);

        // Called after the index map has been rebuilt; DisplayArrangement and its TypedValue must
        // be non-null here, or this line throws.
        SetDisplayArrangementSelectedIndexOnUI((int)DisplayArrangement!.TypedValue!);

        return resourceItems;

        void addDisplayArrangementHelper(TranslationIds content, bool isAllowed, DisplayConstants.CombinedDisplayArrangement uiDisplayArrangement, ref List<TranslationIds> resourceItems)
        {
            if (!isAllowed)
            {
                return;
            }

            resourceItems.Add(content);
            _displayArrangementUIIndexItems.Add(displayArrangementUIIndex++, uiDisplayArrangement);
        }
    }

    /// <summary>
    /// Returns the ids of the stored child displays as a set, so duplicate ids collapse; null
    /// settings or null ChildDisplays give an empty set.
    /// </summary>
    internal static HashSet<int> GetDisplayIdSettingMatch(CombinedDisplayUserSettingsData.CombinedDisplaySettings? settings)
    {
        if (settings?.ChildDisplays == null)
        {
            return [];
        }

        var persistedDisplayIds = settings.ChildDisplays.Select(d => d.DisplayId).ToHashSet();

        return persistedDisplayIds;
    }

    /// <summary>
    /// A null property is a silent no-op; otherwise Value is assigned.
    /// </summary>
    internal static void SetValueIfNotNull<T>(GraphicsWritablePropertyViewModel<T>? property, T value)
    {
        if (property is null)
        {
            return;
        }

        property.Value = value;
    }

    /// <summary>
    /// A null property is a silent no-op; otherwise Value is assigned.
    /// </summary>
    internal static void SetPropertyValueIfNotNull<T>(GraphicsWritablePropertyViewModel<T>? property, T value)
    {
        if (property is null)
        {
            return;
        }

        property.Value = value;
    }

    /// <summary>
    /// True only when both the display id and the adapter persistent id of the combined display
    /// match this view model's display and adapter.
    /// </summary>
    private bool IsSingleCombinedDisplay(CombinedDisplayUserSettingsData s)
    {
        return s.CombinedDisplay.DisplayId == GraphicsDisplay.Id && s.CombinedDisplay.AdapterId == GraphicsAdapter.PersistentId;
    }

    /// <summary>
    /// Returns true only when IdentityScaling is 1, and any other value reads as false. As a side
    /// effect it forces IdentityScaling to 0 when the device does not list
    /// Scaling_Maintain_Display_Scaling, so identity scaling never reads as on without that
    /// support.
    /// </summary>
    private bool getInterpretedScalingMode()
    {
        var scalingModeFlags = GraphicsDisplay.General.GetProperty(DevicePropertyId.DisplayGeneral_ScalingTypeSupportedFlags).ValueAs<DisplayConstants.ScalingTypeFlags>();

        // Reset identity flag if identity scaling is not supported
        if (!scalingModeFlags.HasFlag(DisplayConstants.ScalingTypeFlags.Scaling_Maintain_Display_Scaling))
            IdentityScaling = 0;

        var registryIdentity = IdentityScaling == 1;

        return registryIdentity;
    }

    /// <summary>
    /// Returns an empty list when scaling is unsupported. Otherwise GPU scaling comes first, then
    /// display scaling if either the maintain or the custom flag is set, then retro scaling if
    /// IsRetroScalingSupported. Example: only Scaling_Custom with retro supported gives [GPU,
    /// Display, Retro].
    /// </summary>
    private IEnumerable<ScalingModeItemRecord> loadScalingModeOptions()
    {
        var resourceItems = new List<ScalingModeItemRecord>();

        if (!IsScalingSupported)
        {
            return resourceItems;
        }

        var scalingModeFlags = GraphicsDisplay.General.GetProperty(DevicePropertyId.DisplayGeneral_ScalingTypeSupportedFlags).ValueAs<DisplayConstants.ScalingTypeFlags>();

        // GPU scaling is always present.
        resourceItems.Add(new ScalingModeItemRecord(
            ScalingModeItem.GpuScaling,
            Resources.GetString(TranslationIds.Display_Scaling_GPUScaling_Text),
            true));

        var displayScalingSupported = scalingModeFlags.HasFlag(DisplayConstants.ScalingTypeFlags.Scaling_Maintain_Display_Scaling)
                                   || scalingModeFlags.HasFlag(DisplayConstants.ScalingTypeFlags.Scaling_Custom);
        if (displayScalingSupported)
        {
            resourceItems.Add(new ScalingModeItemRecord(
                ScalingModeItem.DisplayScaling,
                Resources.GetString(TranslationIds.Display_Scaling_DisplayScaling_Text),
                true));
        }

        // Turn off identity scaling when display scaling is not supported.
        else if (InterpretedScalingMode is DisplayConstants.UIScalingType.MaintainDisplayScaling or DisplayConstants.UIScalingType.CustomScaling)
        {
            IdentityScaling = 0;
        }

        if (IsRetroScalingSupported)
        {
            resourceItems.Add(new ScalingModeItemRecord(
                ScalingModeItem.RetroScaling,
                Resources.GetString(TranslationIds.Display_Scaling_RetroScaling_Text),
                true));
        }
        // The selected mode index is updated from the final list, so it matches the positions of
        // the entries that are actually present.
        UpdateScalingModeSelectedIndex(resourceItems);

        return resourceItems;
    }

    /// <summary>
    /// Copies the loaded methods into a new ObservableCollection; newSelectedIndex is passed
    /// through by ref, so the caller receives the index chosen by the per-mode loader.
    /// </summary>
    private ObservableCollection<ScalingMethodItemRecord> loadScalingMethodOptions(int scalingModeIndex, ref int newSelectedIndex) => [.. loadOptions(scalingModeIndex, ref newSelectedIndex)];

    private IEnumerable<ScalingMethodItemRecord> loadOptions(int scalingModeIndex, ref int newSelectedIndex)
    {
        var resourceItems = new List<ScalingMethodItemRecord>();
        if (!IsScalingSupported)
        {
            return resourceItems;
        }

        var scalingModeFlags = GraphicsDisplay.General.GetProperty(DevicePropertyId.DisplayGeneral_ScalingTypeSupportedFlags).ValueAs<DisplayConstants.ScalingTypeFlags>();
        // ElementAtOrDefault returns null for an index out of range, which leads to the early exit
        // below and leaves newSelectedIndex unchanged.
        ScalingModeItemRecord? scalingMode = ScalingModeItems!.ElementAtOrDefault(scalingModeIndex);

        // Exit function if not defined scaling mode
        if (scalingMode == null)
        {
            return resourceItems;
        }

        // Each loader takes the same list by ref and returns it; a mode not matched here also
        // yields the empty list.
        var selectionResult = scalingMode.Mode switch
        {
            ScalingModeItem.GpuScaling => loadGpuScalingOptions(scalingModeFlags, ref newSelectedIndex, ref resourceItems),
            ScalingModeItem.DisplayScaling => loadDisplayScalingOptions(scalingModeFlags, ref newSelectedIndex, ref resourceItems),
            ScalingModeItem.RetroScaling => loadRetroScalingOptions(ref newSelectedIndex, ref resourceItems),
            _ => resourceItems
        };

        return selectionResult;
    }

    /// <summary>
    /// Adds Centered, Stretch and PreserveAspectRatio, in that order, when flagged. It selects the
    /// entry matching InterpretedScalingMode, or else PreserveAspectRatio. Example: flags Centered
    /// | Stretched with MaintainAspectRatio interpreted give [Centered, Stretch], and FindIndex
    /// returns -1.
    /// </summary>
    private IEnumerable<ScalingMethodItemRecord> loadGpuScalingOptions(
        DisplayConstants.ScalingTypeFlags scalingModeFlags,
        ref int newSelectedIndex,
        ref List<ScalingMethodItemRecord> resourceItems)
    {
        var centeredSelectable = addMethodIfSelectable(ScalingTypeGpuItem.Centered,
            TranslationIds.Display_Scaling_Centered_Text,
            DisplayConstants.ScalingTypeFlags.Scaling_Centered,
            scalingModeFlags,
            ref resourceItems);
        var stretchSelectable = addMethodIfSelectable(ScalingTypeGpuItem.Stretch,
            TranslationIds.Display_Scaling_Stretch_Text,
            DisplayConstants.ScalingTypeFlags.Scaling_Stretched,
            scalingModeFlags,
            ref resourceItems);
        var aspectRatioSelectable = addMethodIfSelectable(ScalingTypeGpuItem.PreserveAspectRatio,
            TranslationIds.Display_Scaling_PreserveAspectRatio_Text,
            DisplayConstants.ScalingTypeFlags.Scaling_Maintain_Aspect_Ratio,
            scalingModeFlags,
            ref resourceItems);

        if (aspectRatioSelectable && InterpretedScalingMode == DisplayConstants.UIScalingType.MaintainAspectRatio)
        {
            newSelectedIndex = resourceItems.FindIndex(x => x.MethodType.Equals(ScalingTypeGpuItem.PreserveAspectRatio));
        }
        else if (stretchSelectable && InterpretedScalingMode == DisplayConstants.UIScalingType.Strectched)
        {
            newSelectedIndex = resourceItems.FindIndex(x => x.MethodType.Equals(ScalingTypeGpuItem.Stretch));
        }
        else if (centeredSelectable && InterpretedScalingMode == DisplayConstants.UIScalingType.Centered)
        {
            newSelectedIndex = resourceItems.FindIndex(x => x.MethodType.Equals(ScalingTypeGpuItem.Centered));
        }
        else
        {
            newSelectedIndex = resourceItems.FindIndex(x => x.MethodType.Equals(ScalingTypeGpuItem.PreserveAspectRatio));
        }

        // Reset Identity & Retro when GPU Scaling selected
        IdentityScaling = 0;
        IsRetroScalingEnabled = false;

        return resourceItems;
    }

    /// <summary>
    /// Adds MaintainDisplayScaling and Custom when flagged. Maintain sets IdentityScaling to 1 and
    /// Custom sets it to 0. If neither matches InterpretedScalingMode, both newSelectedIndex and
    /// IdentityScaling keep their values.
    /// </summary>
    private IEnumerable<ScalingMethodItemRecord> loadDisplayScalingOptions(
        DisplayConstants.ScalingTypeFlags scalingModeFlags,
        ref int newSelectedIndex,
        ref List<ScalingMethodItemRecord> resourceItems)
    {
        var maintainSelectable = addMethodIfSelectable(ScalingTypeDisplayItem.MaintainDisplayScaling,
            TranslationIds.Display_Scaling_MaintainDisplayScaling_Text,
            DisplayConstants.ScalingTypeFlags.Scaling_Maintain_Display_Scaling,
            scalingModeFlags,
            ref resourceItems);
        var customSelectable = addMethodIfSelectable(ScalingTypeDisplayItem.Custom,
            TranslationIds.Display_Scaling_Custom_Text,
            DisplayConstants.ScalingTypeFlags.Scaling_Custom,
            scalingModeFlags,
            ref resourceItems);

        if (maintainSelectable && InterpretedScalingMode == DisplayConstants.UIScalingType.MaintainDisplayScaling)
        {
            newSelectedIndex = resourceItems.FindIndex(x => x.MethodType.Equals(ScalingTypeDisplayItem.MaintainDisplayScaling));
            IdentityScaling = 1;
        }
        else if (customSelectable && InterpretedScalingMode == DisplayConstants.UIScalingType.CustomScaling)
        {
            newSelectedIndex = resourceItems.FindIndex(x => x.MethodType.Equals(ScalingTypeDisplayItem.Custom));
            IdentityScaling = 0;
        }

        // Reset Retro when Display Scaling selected
        IsRetroScalingEnabled = false;

        return resourceItems;
    }

    /// <summary>
    /// Both retro methods are always added, Integer at index 0 and NearestNeighbour at index 1. The
    /// current value of RetroScalingProperty, which must be non-null, is converted to int and
    /// matched against them as a ScalingTypeRetroItem.
    /// </summary>
    private IEnumerable<ScalingMethodItemRecord> loadRetroScalingOptions(
        ref int newSelectedIndex,
        ref List<ScalingMethodItemRecord> resourceItems)
    {
        addMethod(ScalingTypeRetroItem.Integer,
            TranslationIds.Display_Scaling_Integer_Text,
            ref resourceItems);
        addMethod(ScalingTypeRetroItem.NearestNeighbour,
            TranslationIds.Display_Scaling_NearestNeighbor_Text,
            ref resourceItems);


        // Convert.ToInt32 accepts the property's value type; that value is then cast to the retro
        // enum for the comparison below.
        var retroValue = Convert.ToInt32(RetroScalingProperty!.Value);
        newSelectedIndex = resourceItems.FindIndex(x => (ScalingTypeRetroItem)x.MethodType == (ScalingTypeRetroItem)retroValue);

        // If the adapter doesn't provide a property value that matches the available options, default to Integer
        if (newSelectedIndex < 0 || retroValue == 0)
        {
            newSelectedIndex = resourceItems.FindIndex(x => (ScalingTypeRetroItem)x.MethodType == ScalingTypeRetroItem.Integer);
        }

        // Retro Scaling specific settings
        IsRetroScalingEnabled = true;

        // Reset Identity when Retro Scaling selected
        IdentityScaling = 0;

        return resourceItems;
    }

    /// <summary>
    /// Returns whether the method was added, so callers can choose a selection only among the
    /// methods actually listed.
    /// </summary>
    private bool addMethodIfSelectable(
        object methodType,
        TranslationIds content,
        DisplayConstants.ScalingTypeFlags supportedBit,
        DisplayConstants.ScalingTypeFlags scalingModeFlags,
        ref List<ScalingMethodItemRecord> resourceItems)
    {
        if (!scalingModeFlags.HasFlag(supportedBit))
        {
            return false;
        }

        addMethod(methodType, content, ref resourceItems);

        return true;
    }

    /// <summary>
    /// Each record stores the method enum boxed as object together with its localized text; loaders
    /// later compare MethodType against the enum with Equals or a cast.
    /// </summary>
    private void addMethod(object methodType, TranslationIds content, ref List<ScalingMethodItemRecord> resourceItems)
    {
        resourceItems?.Add(new ScalingMethodItemRecord(
            methodType,
            Resources.GetString(content),
            true));
    }

    /// <summary>
    /// Resets only the General part of this display's entry; it does nothing when there is no entry
    /// for this adapter and display.
    /// </summary>
    private void ResetGeneralUserSettings(AllDisplaysUserSettingsData x)
    {
        var displaySettings = x.GetDisplayUserSettingsData(GraphicsAdapter.PersistentId, GraphicsDisplay.Id);
        displaySettings?.General.Reset();

        return;
    }

    private void TelemetryWriteEnabledDisabled(TelemetryEvent evt, TelemetryStatus status, DisplayUserSettingsData.TextContent textContentType)
    {
        // The Enable value is passed once as the positional value and again as the "Enable" field,
        // next to the device name and the display index.
        this.Telemetry.Write(evt, status, textContentType.Enable, ("Name", this.DeviceName),
                                      ("index", this.DisplayIndex),
                                      ("Enable", textContentType.Enable));
    }
}
