using CommunityToolkit.Mvvm.Input;
using ZALSAREL.App.Navigation;
using ZALSAREL.Resources;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Video;

/// <summary>
/// The Video page: the card's video features (<see cref="VideoSettings"/>) and the video profiles.
/// Choosing a profile writes its settings to the card; changing a feature by hand selects the
/// custom profile and keeps the card's settings in it; reset goes back to the default profile.
/// The choice and the custom profile are saved in <see cref="VideoPageUserSettingsData"/>.
/// </summary>
public sealed partial class VideoViewModel : NavigationViewModel<VideoViewModel>
{
    public VideoViewModel(IServiceProvider services) : base(services)
    {
        Settings = services.GetUserSettings<VideoPageUserSettingsData>();
        VideoSettings = new VideoProfileViewModel(services, OnFeatureChanged);
        DefaultProfile = new(this, ProfileType.Default, TranslationIds.Video_General_VideoProfiles_Default_Text);
        BrightenProfile = new(this, ProfileType.Brighten, TranslationIds.Video_General_VideoProfiles_Brighten_Text);
        DarkenProfile = new(this, ProfileType.Darken, TranslationIds.Video_General_VideoProfiles_Darken_Text);
        CustomProfile = new(this, ProfileType.Custom, TranslationIds.Video_General_VideoProfiles_Custom_Text);
    }

    private IUserSettings<VideoPageUserSettingsData> Settings { get; }

    public VideoProfileViewModel VideoSettings { get; }

    public VideoProfileOption DefaultProfile { get; }
    public VideoProfileOption BrightenProfile { get; }
    public VideoProfileOption DarkenProfile { get; }
    public VideoProfileOption CustomProfile { get; }

    /// <summary>The brighten and darken profiles change the standard colour correction.</summary>
    public bool IsBrightenProfileAvailable => VideoSettings.StandardColorCorrection?.IsSupported == true;

    public bool IsDarkenProfileAvailable => VideoSettings.StandardColorCorrection?.IsSupported == true;

    public ProfileType SelectedProfile
    {
        get => Settings.Data.SelectedProfile;
        set
        {
            Settings.ModifyData(data => data.SelectedProfile = value);
            VideoSettings.Apply(value == ProfileType.Custom ? Settings.Data.CustomProfile : ProfileSettings.GetDefault(value));
            NotifyProfileChanged();
        }
    }

    public string ResetSettingsText => Resources.GetString(TranslationIds.General_ResetSettings_Text);

    [RelayCommand]
    private Task ResetVideoPageToDefaults()
    {
        Settings.ModifyData(data => data.Reset());
        VideoSettings.Apply(ProfileSettings.GetDefault(ProfileType.Default));
        NotifyProfileChanged();
        return Task.CompletedTask;
    }

    private void OnFeatureChanged()
    {
        Settings.ModifyData(data =>
        {
            data.SelectedProfile = ProfileType.Custom;
            VideoSettings.SaveTo(data.CustomProfile);
        });
        NotifyProfileChanged();
    }

    private void NotifyProfileChanged()
    {
        OnPropertyChanged(nameof(SelectedProfile));
        foreach (var option in new[] { DefaultProfile, BrightenProfile, DarkenProfile, CustomProfile })
        {
            option.NotifyIsCheckedChanged();
        }
    }
}
