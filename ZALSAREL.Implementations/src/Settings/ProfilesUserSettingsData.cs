/*
 * Holds the Profiles page's sort, filter, search, hidden-item and view choices, plus the folder
 * last used for a custom profile. Reset returns each to its default value or an empty string.
 */
using ZALSAREL.GameScan;

namespace ZALSAREL.Settings;

/// <summary>
/// How the Profiles page lists games.
/// </summary>
[Serializable]
public class ProfilesUserSettingsData : BaseUserSettingsData
{
    public SortMode SortBy { get; set; }
    public AppTags FilterBy { get; set; }
    /// <summary>
    /// The search string starts empty and resets to empty, never null.
    /// </summary>
    public string SearchString { get; set; } = string.Empty;
    public bool ShowHidden { get; set; }
    public ViewMode ViewMode { get; set; }
    public string LastAddedCustomProfileFolder { get; set; } = string.Empty;

    public override void Reset()
    {
        SortBy = default;
        FilterBy = default;
        SearchString = string.Empty;
        ShowHidden = false;
        ViewMode = default;
        LastAddedCustomProfileFolder = string.Empty;
    }
}
