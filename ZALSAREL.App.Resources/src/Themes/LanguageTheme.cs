/*
 * Holds the application language currently chosen; it stays null until something sets it.
 */
using ZALSAREL.Localization;

namespace ZALSAREL.App.Themes;

public class LanguageTheme
{
    public AppLanguage? CurrentLanguage { get; set; }
}
