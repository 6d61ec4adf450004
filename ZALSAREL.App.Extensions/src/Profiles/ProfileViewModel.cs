using ZALSAREL.App.Navigation;

namespace ZALSAREL.App.Extensions.Profiles;

/// <summary>
/// The page of one game, opened from the Profiles list with the item it shows.
/// </summary>
public sealed class ProfileViewModel(IServiceProvider services) : NavigationViewModel<ProfileViewModel>(services)
{
    private ProfileItemViewModel? _profile;

    public ProfileItemViewModel? Profile
    {
        get => _profile;
        private set => SetProperty(ref _profile, value);
    }

    public override void OnNavigatingTo(object? parameter = null)
    {
        if (parameter is ProfileItemViewModel profile)
        {
            Profile = profile;
        }
    }
}
