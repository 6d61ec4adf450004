/*
 * Exposes a settable app theme, nullable background and display-identify colors, and an observable
 * Windows text size.
 */
using ZALSAREL.Reactive;
using ZALSAREL.Settings;
using Windows.UI;

namespace ZALSAREL.Platform;

public interface IThemeManager
{
    AppTheme Theme { get; set; }

    Color? GetBackgroundColor();
    Color? GetDisplayIdentifyBackgroundColor();
    Color? GetDisplayIdentifyBorderColor();
    IValueObservable<int> WindowsTextSize { get; }
}
