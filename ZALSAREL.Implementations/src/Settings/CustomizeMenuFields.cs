/*
 * Holds the exact property names of CustomizeMenuUserSettingsData's eight extension-visibility
 * flags as constants and offers a check that tells whether a given name is one of them. Because
 * each constant is built with nameof, renaming a property in the settings class changes the
 * constant with it. The check is meant for code that receives a changed setting's name as a
 * string.
 */
namespace ZALSAREL.Settings;

/// <summary>
/// Helper class for <see cref="CustomizeMenuUserSettingsData"/>, since the setting <see cref="MainWindow.CustomizeMenu"/>
/// needed some optimization in attaching handlers
/// </summary>
public class CustomizeMenuFields
{
    // These are the various fields that are contained in CustomizeMenuViewModel and the pane itself
    public const string kIsDisplayExtensionEnabled = nameof(CustomizeMenuUserSettingsData.IsDisplayExtensionEnabled);
    public const string kIsHomeDriversExtensionEnabled =  nameof(CustomizeMenuUserSettingsData.IsHomeDriversExtensionEnabled);
    public const string kIsProfilesExtensionEnabled =  nameof(CustomizeMenuUserSettingsData.IsProfilesExtensionEnabled);
    public const string kIsGraphicsExtensionEnabled =  nameof(CustomizeMenuUserSettingsData.IsGraphicsExtensionEnabled);
    public const string kIsProcessingExtensionEnabled =  nameof(CustomizeMenuUserSettingsData.IsProcessingExtensionEnabled);
    public const string kIsPerformanceExtensionEnabled =  nameof(CustomizeMenuUserSettingsData.IsPerformanceExtensionEnabled);
    public const string kIsVideoExtensionEnabled =  nameof(CustomizeMenuUserSettingsData.IsVideoExtensionEnabled);
    /// <summary>
    /// Adding a new extension flag takes both a constant here and a matching case in
    /// IsExtensionSetting; otherwise the check returns false for it.
    /// </summary>
    public const string kIsNotificationsExtensionEnabled = nameof(CustomizeMenuUserSettingsData.IsNotificationsExtensionEnabled);

    /// <summary>
    /// Exact, case-sensitive string match against the constants. For example,
    /// "IsVideoExtensionEnabled" gives true, while "isVideoExtensionEnabled", "SubPageName" and
    /// null fall to the discard and give false.
    /// </summary>
    public static bool IsExtensionSetting(string x) => x switch
    {
        kIsDisplayExtensionEnabled or
        kIsHomeDriversExtensionEnabled or
        kIsPerformanceExtensionEnabled or
        kIsProfilesExtensionEnabled or
        kIsGraphicsExtensionEnabled or
        kIsProcessingExtensionEnabled or
        kIsVideoExtensionEnabled or
        kIsNotificationsExtensionEnabled =>
            true,
        
        _ => false
    };
}
