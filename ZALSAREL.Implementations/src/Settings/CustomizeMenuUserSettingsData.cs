namespace ZALSAREL.Settings;

[Serializable]
public class CustomizeMenuUserSettingsData : BaseUserSettingsData
{
    // These are the display settings for each extension listed in the customizeMenu pane.
    // By default they are set to true and will be set to false if the corresponding Checkbox is unchecked
    public bool IsDisplayExtensionEnabled { get; set; } = true;
    /// <summary>
    /// Every default here must match the value set in Reset, or a reset gives a different state
    /// from a fresh install.
    /// </summary>
    public bool IsHomeDriversExtensionEnabled { get; set; } = true;
    public bool IsProfilesExtensionEnabled{ get; set; } = true;
    public bool IsGraphicsExtensionEnabled { get; set; } = true;
    public bool IsProcessingExtensionEnabled { get; set; } = true;
    public bool IsPerformanceExtensionEnabled { get; set; } = true;
    public bool IsVideoExtensionEnabled { get; set; } = true;
    public bool IsNotificationsExtensionEnabled { get; set; } = true;

    /// <summary>
    /// Stores the currently selected Customize modal page for persistence
    /// </summary>
    public string SubPageName { get; set; } = string.Empty;

    /// <summary>
    /// Both expanders start collapsed, unlike the About library section, which starts expanded.
    /// </summary>
    public bool MenuCustomizationExpandedState { get; set; } = false;
    public bool ShowNotificationExpandedState { get; set; } = false;

    /// <summary>
    /// Controls whether the About modal's third-party library section
    /// is expanded. Default is expanded.
    /// </summary>
    public bool AboutThirdPartyLibraryExpandedState { get; set; } = true;

    /// <summary>
    /// Restores the same values as the property initializers, including the true default of
    /// AboutThirdPartyLibraryExpandedState.
    /// </summary>
    public override void Reset()
    {
        IsDisplayExtensionEnabled = true;
        IsHomeDriversExtensionEnabled = true;
        IsProfilesExtensionEnabled = true;
        IsGraphicsExtensionEnabled = true;
        IsProcessingExtensionEnabled = true;
        IsPerformanceExtensionEnabled = true;
        IsVideoExtensionEnabled = true;
        IsNotificationsExtensionEnabled = true;
        SubPageName = String.Empty;
        MenuCustomizationExpandedState = false;
        ShowNotificationExpandedState = false;
        AboutThirdPartyLibraryExpandedState = true;
    }
}
