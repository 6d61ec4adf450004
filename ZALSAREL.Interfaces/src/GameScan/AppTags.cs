using System;

namespace ZALSAREL.GameScan;

/// <summary>
/// Bit flags. All = 1 | 2 | 4 = 7, so any tag added later must also be ORed into All.
/// </summary>
[Flags]
public enum AppTags
{
    None = 0,
    Game = 1 << 0,
    App = 1 << 1,
    Custom = 1 << 2,
    All = Game | App | Custom,
    // Reserved tags that ProfileMetadata sets itself and masks off user-chosen tags; not filters.
    IntelOptimalPlay = 1 << 3,
    GameInstallerAppProfile = 1 << 4,
    CustomDetectedAppProfile = 1 << 5,
    CustomUserAddedApp = 1 << 6,
}
