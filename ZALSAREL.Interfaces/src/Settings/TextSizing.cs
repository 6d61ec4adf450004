/*
 * Chooses between the system text size setting and a custom size.
 */
namespace ZALSAREL.Settings;

public enum TextSizing
{
    UseSystemSetting,
    Custom
}
