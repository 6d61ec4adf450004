using System.Text.Json.Serialization;

namespace ZALSAREL.Settings;

/// <summary>
/// Settings of one display, kept by <see cref="DisplayAdapterUserSettingsData"/> under its id.
/// </summary>
[Serializable]
public partial class DisplayUserSettingsData
{
    [Serializable]
    public class DisplayColor
    {
        public void Reset() { }
    }

    [Serializable]
    public class DisplayScaling
    {
        public void Reset() { }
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
