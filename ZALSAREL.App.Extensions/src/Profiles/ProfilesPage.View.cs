using Microsoft.UI.Xaml;

namespace ZALSAREL.App.Extensions.Profiles;

/// <summary>
/// The Profiles page: the list of <see cref="ProfilesViewModel"/> with each game's menu. (Its
/// generated binding code, ProfilesPage.cs, ProfilesPage.g.cs and ProfilesPage.xaml.cs, stays out
/// of the build; ProfilesPage.xaml binds the same members.)
/// </summary>
public sealed partial class ProfilesPage : ProfilesPageT
{
    public ProfilesPage(ProfilesExtension extension, ProfilesViewModel viewModel, IServiceProvider services)
        : base(extension, viewModel, services)
    {
        InitializeComponent();
    }

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Profiles/ProfilesPage.xaml"));
}
