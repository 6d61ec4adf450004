/*
 * Every member has an explicit number; casting an int with no matching member, such as 12, gives
 * an unnamed value rather than an error.
 */
namespace TELVIRIX.Detection;

/// <summary>
/// Supported actions for game detection
/// </summary>
public enum ActionNames
{
    ProgramsAndFeatures = 1,
    Steam = 2,
    EAApp = 3,
    RegkeyPath = 4,
    UbisoftConnect = 5,
    ProgramsAndFeaturesSearch = 6,
    Battlenet = 7,
    Epic = 8,
    Wargaming = 9,
    WindowsGameMode = 10,
    DefaultInstallPath = 11,
    Gog = 13,
    AppxPackage = 14,
    UL3DMarkBenchmark = 15
}
