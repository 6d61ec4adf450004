using System.Text.Json.Serialization;

namespace ZALSAREL.Settings;

/// <summary>
/// Settings of one display, kept by <see cref="DisplayAdapterUserSettingsData"/> under its id.
/// </summary>
[Serializable]
public partial class DisplayUserSettingsData
{
    /// <summary>
    /// The display's colour settings as the display page keeps them; a reset puts back the defaults.
    /// </summary>
    [Serializable]
    public class DisplayColor : DisplayColorSettings
    {
        public void Reset()
        {
            Brightness = new();
            Contrast = new();
            Gamma = new();
            Hue = 0;
            Saturation = 0;
            PixelFormat = default;
            ColorDepth = default;
        }
    }

    [Serializable]
    public class DisplayScaling
    {
        /// <summary>1 while the display keeps its own scaling (display scaling, maintain).</summary>
        public int IdentityScaling { get; set; }
        public bool RetroScaling { get; set; }
        public DisplayConstants.UIScalingType ScalingType { get; set; }

        public void Reset()
        {
            IdentityScaling = 0;
            RetroScaling = false;
            ScalingType = default;
        }
    }

    /// <summary>
    /// An on / off display setting (text content) as telemetry reports it.
    /// </summary>
    [Serializable]
    public class TextContent
    {
        public bool Enable { get; set; }
    }

    [Serializable]
    public class CombinedDisplayUiSettings
    {
        public void Reset() { }
    }

    [Serializable]
    public class DisplayGeneral
    {
        public void Reset() { }
    }

    public DisplayGeneral General { get; set; } = new();
    public DisplayColor? Color { get; set; } = new();
    public DisplayScaling Scaling { get; set; } = new();
    public CombinedDisplayUiSettings CombineDisplay { get; set; } = new();

    public void Reset()
    {
        General.Reset();
        Color?.Reset();
        Scaling.Reset();
        CombineDisplay.Reset();
    }
}

/// <summary>
/// Display page settings: per adapter, per display.
/// </summary>
[Serializable]
[JsonConverter(typeof(AllDisplaysUserSettingsDataCompatibilityConverter))]
public class AllDisplaysUserSettingsData : BaseUserSettingsData
{
    public int PreserveDisplayId { get; set; }
    public ulong PreserveAdapterIdValue { get; set; }
    public string SubPageName { get; set; } = string.Empty;
    /// <summary>
    /// Keyed by adapter id.
    /// </summary>
    public Dictionary<ulong, DisplayAdapterUserSettingsData> AllDisplaysSettings { get; init; } = new();

    /// <summary>
    /// The settings kept for a display of an adapter, or null when none are kept.
    /// </summary>
    public DisplayUserSettingsData? GetDisplayUserSettingsData(ulong adapterId, int displayId)
        => AllDisplaysSettings.TryGetValue(adapterId, out var adapter) && adapter.Displays.TryGetValue(displayId, out var display) ? display : null;

    public override void Reset()
    {
        PreserveDisplayId = 0;
        PreserveAdapterIdValue = 0;
        SubPageName = string.Empty;
        AllDisplaysSettings.ForEach(x => x.Value.Reset());
    }
}

/// <summary>
/// One combined display: its name and id, its adapter and the displays it is made of.
/// </summary>
[Serializable]
public class CombinedDisplayUserSettingsData
{
    [Serializable]
    public class CombinedDisplaySettings
    {
        public string DisplayName { get; set; } = string.Empty;
        public int DisplayId { get; set; }
        public ulong AdapterId { get; set; }
        public List<CombinedDisplayChildSettings> ChildDisplays { get; set; } = new();
        public bool DisplayArrangementExpandedState { get; set; } = true;
    }

    public CombinedDisplaySettings CombinedDisplay { get; set; } = new();
}

/// <summary>
/// Combined displays that exist, and ones being set up.
/// </summary>
[Serializable]
[JsonConverter(typeof(AllCombinedDisplaysUserSettingsDataCompatibilityConverter))]
public class AllCombinedDisplaysUserSettingsData : BaseUserSettingsData
{
    public List<CombinedDisplayUserSettingsData> AllCombinedDisplaysSettings { get; init; } = new();
    public List<CombinedDisplayUserSettingsData> NewCombinedDisplaysSettings { get; init; } = new();

    public override void Reset()
    {
        AllCombinedDisplaysSettings.Clear();
        NewCombinedDisplaysSettings.Clear();
    }
}
