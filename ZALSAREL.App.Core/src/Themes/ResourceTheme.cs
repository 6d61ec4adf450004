using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Windows.UI;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Themes;

/// <summary>
/// The app's theme: the chosen theme, text scaling and high contrast, and the theme's colours, read
/// from the app's XAML resources under their property names (null where the resources hold none).
/// </summary>
internal sealed class ResourceTheme : IResourceTheme
{
    public event PropertyChangedEventHandler? PropertyChanged;

    public AppTheme Theme { get; private set; } = AppTheme.System;

    public double TextScaling { get; private set; } = 1.0;

    /// <summary>
    /// The theme that the app's elements request; System follows Windows.
    /// </summary>
    public ElementTheme ElementTheme => Theme switch
    {
        AppTheme.Dark => ElementTheme.Dark,
        AppTheme.Light => ElementTheme.Light,
        _ => ElementTheme.Default,
    };

    public void SetTheme(AppTheme theme)
    {
        Theme = theme;
        OnPropertyChanged(null);
    }

    public void SetTextScaling(double value)
    {
        TextScaling = value;
        OnPropertyChanged(nameof(TextScaling));
    }

    public bool HighContrastEnabled
    {
        get;
        set
        {
            field = value;
            OnPropertyChanged();
        }
    }

    public string IgsHomePageBannerBackgroundImage => Read<string>() ?? string.Empty;

    public Color? BackgroundColor => Read<Color?>();
    public Color? ControlBackgroundColor => Read<Color?>();
    public Color? DisplayIdentifyBackgroundColor => Read<Color?>();
    public Color? DisplayIdentifyIconColor => Read<Color?>();

    private static T? Read<T>([CallerMemberName] string key = "")
        => Application.Current?.Resources.TryGetValue(key, out var value) == true && value is T typed ? typed : default;

    private void OnPropertyChanged([CallerMemberName] string? name = null)
        => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
}
