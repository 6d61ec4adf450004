using ZALSAREL.App.Navigation;

namespace ZALSAREL.App.Extensions.Settings.About;

/// <summary>
/// The settings sub-page "About".
/// </summary>
public sealed partial class SettingsAboutViewModel(IServiceProvider services) : NavigationViewModel<SettingsAboutViewModel>(services)
{
}
