namespace ZALSAREL.App.Extensions.Profiles;

/// <summary>
/// Represents a base class for a profile page.
/// </summary>
/// <param name="viewModel">The viewmodel to bind to the page</param>
/// <param name="services">The service provider.</param>
public abstract class ProfilePageT(ProfileViewModel viewModel, IServiceProvider services)
    : SubPageT<ProfilePage, ProfileViewModel>(viewModel, services);
