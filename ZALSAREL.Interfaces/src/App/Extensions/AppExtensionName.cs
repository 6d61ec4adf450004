/*
 * Names the app's navigable sections and says whether each one sits in the standard list or in the
 * footer.
 */
namespace ZALSAREL.App.Extensions;

public enum AppExtensionName
{
    Home,
    Profiles,
    Graphics,
    Processing,
    Display,
    Performance,
    Notifications,
    Settings,
    Video,
    Sandbox,
}

public enum AppExtensionType
{
    Standard,
    Footer,
}
