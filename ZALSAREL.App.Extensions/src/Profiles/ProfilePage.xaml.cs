using Microsoft.UI.Xaml;

namespace ZALSAREL.App.Extensions.Profiles;

/// <summary>
/// The page of one game: <see cref="ProfileViewModel.Profile"/> and its commands.
/// </summary>
public sealed partial class ProfilePage : ProfilePageT
{
    public ProfilePage(ProfileViewModel viewModel, IServiceProvider services) : base(viewModel, services)
    {
        InitializeComponent();
    }

    public override string Title => ViewModel?.Profile?.Name ?? string.Empty;

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Profiles/ProfilePage.xaml"));
}
