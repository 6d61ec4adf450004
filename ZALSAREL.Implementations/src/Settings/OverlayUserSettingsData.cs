using ZALSAREL.App;

namespace ZALSAREL.Settings;

/// <summary>
/// What the in-game overlay shows of each element.
/// </summary>
[Serializable]
public class OverlayStyleOptions
{
    public bool IsShowHeaderAndFooterEnabled { get; set; } = true;
    public bool IsShowCpuEnabled { get; set; } = true;
    public bool IsShowGpuEnabled { get; set; } = true;
    public bool IsShowProcessEnabled { get; set; } = true;
    public bool IsShowGraphsEnabled { get; set; } = true;
    public bool IsUseFullNamesEnabled { get; set; }
}

/// <summary>
/// In-game overlay settings: whether and where it shows, its look, target adapter and display,
/// and its toggle hotkey.
/// </summary>
[Serializable]
public class OverlayUserSettingsData : BaseUserSettingsData
{
    public bool IsOverlayEnabled { get; set; }
    public bool IsShowOnlyInGameOrAppEnabled { get; set; } = true;
    /// <summary>
    /// True while a game or app is tracked, for <see cref="IsShowOnlyInGameOrAppEnabled"/>.
    /// </summary>
    public bool IsTrackingProcess { get; set; }
    public OverlayStyle Style { get; set; }
    public OverlayPosition Position { get; set; }
    public double Transparency { get; set; }
    public double ScaleFactor { get; set; } = 1.0;
    public ulong TargetAdapterPersistentId { get; set; }
    public uint TargetDisplayId { get; set; }
    public long AdapterId { get; set; }
    /// <summary>
    /// The adapter and display chosen before they went away, restored when they come back.
    /// </summary>
    public long SavedAdapterId { get; set; }
    public uint SavedTargetDisplayId { get; set; }
    public KeypressInfo ToggleKey { get; set; } = new();
    public OverlayStyleOptions StyleOptions { get; set; } = new();

    public bool CanShowOverlay() => IsOverlayEnabled && (!IsShowOnlyInGameOrAppEnabled || IsTrackingProcess);

    public OverlayStyleOptions GetActiveStyleOptions() => StyleOptions;

    /// <summary>
    /// The quick settings: on/off, target adapter and display, position.
    /// </summary>
    public void ResetQuickSettings()
    {
        IsOverlayEnabled = false;
        TargetAdapterPersistentId = 0;
        AdapterId = 0;
        TargetDisplayId = 0;
        Position = default;
    }

    public override void Reset()
    {
        ResetQuickSettings();
        IsShowOnlyInGameOrAppEnabled = true;
        Style = default;
        Transparency = 0;
        ScaleFactor = 1.0;
        SavedAdapterId = 0;
        SavedTargetDisplayId = 0;
        ToggleKey = new();
        StyleOptions = new();
    }
}
