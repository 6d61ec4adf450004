/*
 * Theme resources that raise PropertyChanged: callers set the theme, text scaling and high
 * contrast, and read back a banner image string and nullable colors.
 */
using ZALSAREL.Reactive;
using System.ComponentModel;
using Windows.UI;

namespace ZALSAREL.Settings;

public interface IResourceTheme : INotifyPropertyChanged
{
    void SetTheme(AppTheme theme);

    void SetTextScaling(double value);

    bool HighContrastEnabled { get; set; }

    string IgsHomePageBannerBackgroundImage { get; }

    Color? BackgroundColor { get; }

    Color? ControlBackgroundColor { get; }

    Color? DisplayIdentifyBackgroundColor { get; }

    Color? DisplayIdentifyIconColor { get; }
}
