using CommunityToolkit.Mvvm.ComponentModel;
using ZALSAREL.Resources;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Video;

/// <summary>
/// One choice of the Video page's profile list; checking it selects its profile.
/// </summary>
public sealed class VideoProfileOption(VideoViewModel owner, ProfileType profile, TranslationIds label) : ObservableObject
{
    public ProfileType Profile => profile;

    public string Label => owner.Resources.GetString(label);

    public bool IsChecked
    {
        get => owner.SelectedProfile == profile;
        set
        {
            if (value)
            {
                owner.SelectedProfile = profile;
            }
        }
    }

    internal void NotifyIsCheckedChanged() => OnPropertyChanged(nameof(IsChecked));
}
